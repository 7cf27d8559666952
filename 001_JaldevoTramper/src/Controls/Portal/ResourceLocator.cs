using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ResourceLocator
    {
        public static Uri GetImageUri(string name)
        {
            return new Uri(name, UriKind.RelativeOrAbsolute);
        }
    }
}
