/*
 * Connects two script pop-ups and two text fields to a Transliteration object. AwakeFromNib lists
 * every script as a source, then lists as targets only the scripts the selected source can be
 * transliterated into. Changing either script, editing or pasting source text all rerun
 * Transliterate, which writes the result into the output field. A script whose dictScripts value
 * is "RL" gets right-aligned fields; any other value gets left-aligned ones.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MonoMac.Foundation;
using MonoMac.AppKit;

namespace Transliterator
{
	[Register ("MainWindowController")]
	public partial class MainWindowController : NSWindowController
	{
		/// <summary>
		/// Supplies the script list, the CanTransliterate filter for targets and the conversion
		/// itself.
		/// </summary>
		public Transliteration transliteration = new Transliteration();
		#region Constructors
		// Called when created from unmanaged code
		public MainWindowController (IntPtr handle) : base (handle)
		{
			Initialize ();
		}
		// Called when created directly from a XIB file
		[Export ("initWithCoder:")]
		public MainWindowController (NSCoder coder) : base (coder)
		{
			Initialize ();
		}
		// Call to load from the XIB/NIB file
		public MainWindowController () : base ("MainWindow")
		{
			Initialize ();
		}
		// Shared initialization code
		void Initialize ()
		{
			// The nib's outlet connections replace these when the window loads.
			popOriginalScript = new NSPopUpButton ();
			popTransliteratedScript = new NSPopUpButton ();
		}
		#endregion
		//strongly typed window accessor
		public new MainWindow Window {
			get {
				return (MainWindow)base.Window;
			}
		}
		[Action ("Clear:")]
		void Clear (NSButton sender){
			textOriginalText.StringValue = string.Empty;
			textTransliteratedText.StringValue = string.Empty;
		}
		
		[Export ("awakeFromNib:")]
		public override void AwakeFromNib ()
		{
			// Source comes first: an empty filter lists every script, and its first item becomes
			// the Title used to filter the targets.
			ConfigurePopUpButton (popOriginalScript, string.Empty);
			ConfigurePopUpButton (popTransliteratedScript, popOriginalScript.Title);
		}
		public void ConfigurePopUpButton(NSPopUpButton popButton, string  sOriginalScript)
		{
			popButton.RemoveAllItems();
			foreach (KeyValuePair<string, string> kvp in transliteration.dictScripts) {
				// An empty or null source lists every key; otherwise only targets that
				// CanTransliterate accepts for that source are added.
				if (string.IsNullOrEmpty(sOriginalScript)) {
					popButton.AddItem(kvp.Key);
				}
				else{
					if(transliteration.CanTransliterate(sOriginalScript, kvp.Key)){
						popButton.AddItem(kvp.Key);
					}
				}
			}
			// Selecting item 0 makes Title a listed script, which Transliterate and
			// ConfigureWritingDirection look up.
			if (popButton.ItemCount > 0) {
				popButton.SelectItem(0);
			}
		}
		[Action ("OriginalScript:")]
		void OriginalScript (NSPopUpButton sender){
			ConfigurePopUpButton (popTransliteratedScript, popOriginalScript.Title);
			// Guards the dictionary lookup, since an empty target list has no script title to look
			// up.
			if (popTransliteratedScript.ItemCount > 0) {
				ConfigureWritingDirection (textTransliteratedText, popTransliteratedScript.Title);
			}
			ConfigureWritingDirection (textOriginalText, popOriginalScript.Title);
			Transliterate ();
		}
		
		/// <summary>
		/// When this controller is the text field's delegate, this fires on each edit, so the
		/// output follows typing.
		/// </summary>
		[Export ("controlTextDidChange:")]
		public void ControlTextDidChange (NSNotification notification){
			Transliterate ();
		}
		[Action ("Copy:")]
		void Copy (NSButton sender){
			NSPasteboard pb = NSPasteboard.GeneralPasteboard;
			// NSPasteboard needs its contents cleared before new data can be written.
			pb.ClearContents ();
			pb.SetStringForType (textTransliteratedText.StringValue, NSPasteboard.NSPasteboardTypeString);
		}
		[Action ("Paste:")]
		void Paste (NSButton sender){
			NSPasteboard pb = NSPasteboard.GeneralPasteboard;
			// If the pasteboard holds no string, the current source text is kept.
			textOriginalText.StringValue = pb.GetStringForType (NSPasteboard.NSPasteboardTypeString) ?? textOriginalText.StringValue;
			Transliterate ();
		}
		[Action ("OriginalText:")]
		void OriginalText (NSTextField sender){
			Transliterate ();
		}
		[Action ("TransliteratedScript:")]
		void TransliteratedScript (NSPopUpButton sender){
			ConfigureWritingDirection (textTransliteratedText, popTransliteratedScript.Title);
			Transliterate ();
		}
		void Transliterate()
		{
			textTransliteratedText.StringValue = transliteration.Transliterate (textOriginalText.StringValue, popOriginalScript.Title, popTransliteratedScript.Title);
		}
		void ConfigureWritingDirection (NSTextField textField, string sScript)
		{
			// The indexer throws if the title is not a key in dictScripts.
			if (transliteration.dictScripts[sScript].Equals ("RL")) {
				textField.Alignment = NSTextAlignment.Right;
			} else {
				textField.Alignment = NSTextAlignment.Left;
			}
			textField.BecomeFirstResponder ();
		}
	}
}
