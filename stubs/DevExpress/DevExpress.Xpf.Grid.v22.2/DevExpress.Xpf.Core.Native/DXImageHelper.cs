// Stand-in for DevExpress DXImageHelper: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Core.Native
{
    public static class DXImageHelper
    {
        public static Uri GetImageUri(string imageName) => new Uri(imageName, UriKind.RelativeOrAbsolute);
    }
}
