/*
 * On launch, creates the main window controller and brings its window to the front as the key
 * window.
 */
using MonoMac.Foundation;
using MonoMac.AppKit;
namespace Transliterator
{
	[Register ("AppDelegate")]
	public class AppDelegate : NSApplicationDelegate
	{
		/// <summary>
		/// Kept in a field so the controller stays referenced after launch.
		/// </summary>
		MainWindowController mainWindowController;
		public AppDelegate ()
		{
		}
		
		public override void FinishedLaunching (NSObject notification)
		{
			mainWindowController = new MainWindowController ();
			
			mainWindowController.Window.MakeKeyAndOrderFront (this);
		}
	}
}
