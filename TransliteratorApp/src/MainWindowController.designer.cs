using MonoMac.Foundation;
using MonoMac.AppKit;

namespace Transliterator
{
	partial class MainWindowController
	{
		[Outlet]
		NSPopUpButton popOriginalScript { get; set; }

		[Outlet]
		NSPopUpButton popTransliteratedScript { get; set; }

		[Outlet]
		NSTextField textOriginalText { get; set; }

		[Outlet]
		NSTextField textTransliteratedText { get; set; }

		void ReleaseDesignerOutlets ()
		{
			if (popOriginalScript != null) {
				popOriginalScript.Dispose ();
				popOriginalScript = null;
			}

			if (popTransliteratedScript != null) {
				popTransliteratedScript.Dispose ();
				popTransliteratedScript = null;
			}

			if (textOriginalText != null) {
				textOriginalText.Dispose ();
				textOriginalText = null;
			}

			if (textTransliteratedText != null) {
				textTransliteratedText.Dispose ();
				textTransliteratedText = null;
			}
		}
	}
}
