using System;
using System.Linq;
using MonoMac.Foundation;
using MonoMac.AppKit;

namespace Transliterator
{
	[Register ("MainWindow")]
	public partial class MainWindow : NSWindow
	{
		#region Constructors
		// Called when created from unmanaged code
		public MainWindow (IntPtr handle) : base (handle)
		{
			Initialize ();
		}
		// Called when created directly from a XIB file
		[Export ("initWithCoder:")]
		public MainWindow (NSCoder coder) : base (coder)
		{
			Initialize ();
		}
		// Shared initialization code
		void Initialize ()
		{
		}
		#endregion
		
		/// <summary>
		/// Closing the main window quits the whole application, since it is the only window.
		/// </summary>
		[Export ("windowWillClose:")]
		public void WindowWillClose (NSNotification notification){
			// Terminate ends the process, so nothing after this line runs.
			NSApplication.SharedApplication.Terminate (this);
		}
	}
}
