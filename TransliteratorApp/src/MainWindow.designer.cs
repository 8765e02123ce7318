using MonoMac.Foundation;

namespace Transliterator
{
	partial class MainWindow
	{
		void ReleaseDesignerOutlets ()
		{
		}
	}
}
