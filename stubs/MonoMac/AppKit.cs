// Stand-in for MonoMac on macOS: MonoMac.AppKit, with the types and members that the
// Transliterator program calls. Where AppKit would draw the window and take the user's mouse and
// keys, this prints the window and reads the user's events from standard input, one a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MonoMac.Foundation;

namespace MonoMac.AppKit
{
	public class NSApplication : NSObject
	{
		public static NSApplication SharedApplication { get; private set; }

		/// <summary>
		/// The window shown last; the user's events go to it.
		/// </summary>
		internal NSWindow keyWindow;

		public static void Init ()
		{
			SharedApplication = new NSApplication ();
		}

		/// <summary>
		/// Loads the main nib that Info.plist names, tells the delegate that launching finished,
		/// then follows the user's events until end of input or Terminate.
		/// </summary>
		public static void Main (string[] args)
		{
			XElement dict = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Info.plist")).Root.Element ("dict");
			string sMainNib = dict.Elements ("key").First (key => key.Value == "NSMainNibFile").ElementsAfterSelf ().First ().Value;
			Nib.Load (sMainNib, SharedApplication);
			SharedApplication.Delegate?.Send ("applicationDidFinishLaunching:", new NSNotification ());

			string sLine;
			while ((sLine = Console.ReadLine ()) != null) {
				Console.WriteLine ("> " + sLine);
				if (SharedApplication.keyWindow == null) {
					Console.WriteLine ("cannot follow, no window is open: " + sLine);
					continue;
				}
				SharedApplication.keyWindow.Follow (sLine);
				SharedApplication.keyWindow?.Print ();
			}
		}

		public void Terminate (NSObject sender)
		{
			Environment.Exit (0);
		}
	}

	public class NSApplicationDelegate : NSObject
	{
		[Export ("applicationDidFinishLaunching:")]
		public virtual void FinishedLaunching (NSObject notification)
		{
		}
	}

	public class NSWindow : NSObject
	{
		internal string title;
		internal List<NSControl> controls = new List<NSControl> ();
		internal NSControl firstResponder;

		public NSWindow (IntPtr handle)
		{
		}

		public NSWindow (NSCoder coder)
		{
		}

		public void MakeKeyAndOrderFront (NSObject sender)
		{
			NSApplication.SharedApplication.keyWindow = this;
			Print ();
		}

		/// <summary>
		/// choose OUTLET ITEM, type OUTLET TEXT, click TITLE or close.
		/// </summary>
		internal void Follow (string sLine)
		{
			string[] aWords = sLine.Split (' ', 2);
			string sRest = aWords.Length > 1 ? aWords[1] : string.Empty;
			string[] aOutletText = sRest.Split (' ', 2);
			string sText = aOutletText.Length > 1 ? aOutletText[1] : string.Empty;
			NSControl control = controls.Find (c => c.name == (aWords[0] == "click" ? sRest : aOutletText[0]));
			switch (aWords[0]) {
			case "choose" when control is NSPopUpButton popButton:
				if (!popButton.items.Contains (sText)) {
					Console.WriteLine ("cannot follow, no such item: " + sText);
					return;
				}
				popButton.SelectItem (popButton.items.IndexOf (sText));
				popButton.SendAction ();
				return;
			case "type" when control is NSTextField textField:
				textField.StringValue = sText;
				textField.Delegate?.Send ("controlTextDidChange:", new NSNotification ());
				textField.SendAction ();
				return;
			case "click" when control != null && control.GetType () == typeof (NSButton):
				control.SendAction ();
				return;
			case "close" when sRest.Length == 0:
				Delegate?.Send ("windowWillClose:", new NSNotification ());
				NSApplication.SharedApplication.keyWindow = null;
				return;
			}
			Console.WriteLine ("cannot follow: " + sLine);
		}

		internal void Print ()
		{
			Console.WriteLine ("window " + title);
			foreach (NSControl control in controls) {
				if (control is NSPopUpButton popButton) {
					IEnumerable<string> items = popButton.items.Select ((s, i) => i == popButton.selected ? "[" + s + "]" : s);
					Console.WriteLine ("  {0}: {1}", control.name, popButton.ItemCount > 0 ? string.Join (" ", items) : "(no items)");
				} else if (control is NSTextField textField) {
					Console.WriteLine ("  {0}: \"{1}\" {2}", control.name, textField.StringValue, textField.Alignment);
				}
			}
			Console.WriteLine ("  focus: " + (firstResponder == null ? "none" : firstResponder.name));
		}
	}

	public class NSWindowController : NSObject
	{
		string windowNibName;
		NSWindow window;

		public NSWindowController (IntPtr handle)
		{
		}

		public NSWindowController (NSCoder coder)
		{
		}

		public NSWindowController (string windowNibName)
		{
			this.windowNibName = windowNibName;
		}

		/// <summary>
		/// The first read loads the window's nib, which sets this through its "window" outlet.
		/// </summary>
		[Export ("window")]
		public NSWindow Window {
			get {
				if (window == null && windowNibName != null) {
					string sNib = windowNibName;
					windowNibName = null;
					Nib.Load (sNib, this);
				}
				return window;
			}
			internal set {
				window = value;
			}
		}
	}

	/// <summary>
	/// A control of a window, named by its outlet or, for a button, by its title; a nib sets
	/// its action and target.
	/// </summary>
	public class NSControl : NSObject
	{
		internal string name;
		internal NSWindow window;
		internal string action;
		internal NSObject target;

		internal void SendAction ()
		{
			if (action != null) {
				target?.Send (action, this);
			}
		}

		public bool BecomeFirstResponder ()
		{
			window.firstResponder = this;
			return true;
		}
	}

	public class NSButton : NSControl
	{
	}

	public class NSPopUpButton : NSButton
	{
		internal List<string> items = new List<string> ();
		internal int selected = -1;

		public void RemoveAllItems ()
		{
			items.Clear ();
			selected = -1;
		}

		public void AddItem (string title)
		{
			items.Add (title);
		}

		public int ItemCount {
			get { return items.Count; }
		}

		public void SelectItem (int index)
		{
			selected = index;
		}

		/// <summary>
		/// The selected item's title, empty when nothing is selected.
		/// </summary>
		public string Title {
			get { return selected < 0 ? string.Empty : items[selected]; }
		}
	}

	public class NSTextField : NSControl
	{
		public string StringValue { get; set; } = string.Empty;
		public NSTextAlignment Alignment { get; set; }
	}

	public enum NSTextAlignment
	{
		Left,
		Right
	}

	/// <summary>
	/// Keeps one string a type, in this process.
	/// </summary>
	public class NSPasteboard : NSObject
	{
		public static NSPasteboard GeneralPasteboard { get; } = new NSPasteboard ();
		public static string NSPasteboardTypeString { get; } = "public.utf8-plain-text";
		Dictionary<string, string> strings = new Dictionary<string, string> ();

		public void ClearContents ()
		{
			strings.Clear ();
		}

		public void SetStringForType (string str, string type)
		{
			strings[type] = str;
		}

		public string GetStringForType (string type)
		{
			strings.TryGetValue (type, out string str);
			return str;
		}
	}
}
