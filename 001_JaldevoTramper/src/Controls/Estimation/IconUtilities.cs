using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Utilities
{
    /// <summary>
    /// The program's icons, looked up among the application's resources by their keys.
    /// </summary>
    public static class IconUtilities
    {
        /// <summary>
        /// The icon of the key at the size it was drawn; null when no resource holds it. The size the
        /// caller sets on the image takes over, whatever <paramref name="iconSourceSupplementDictionaryIfSizeUnspecified" /> says.
        /// </summary>
        public static ImageSource GetImageByOriginalSize(string iconKey, bool iconSourceSupplementDictionaryIfSizeUnspecified) =>
            Application.Current?.TryFindResource(iconKey) as ImageSource;
    }
}
