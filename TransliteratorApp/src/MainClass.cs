/*
 * Entry point: initializes AppKit, then runs the main event loop.
 */
using MonoMac.Foundation;
using MonoMac.AppKit;

namespace Transliterator
{
	class MainClass
	{
		static void Main (string[] args)
		{
			NSApplication.Init ();
			NSApplication.Main (args);
		}
	}
}
