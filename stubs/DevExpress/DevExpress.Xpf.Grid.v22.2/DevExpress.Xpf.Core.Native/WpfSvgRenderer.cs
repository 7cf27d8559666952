// Stand-in for DevExpress WpfSvgRenderer: holds values and raises events only.
using System;
using System.Windows.Media;

namespace DevExpress.Xpf.Core.Native
{
    public static class WpfSvgRenderer
    {
        public static ImageSource CreateImageSource(Uri uri) => null;
    }
}
