using System.Windows.Media;

namespace Jaldevo.App.Utilities
{
    /// <summary>
    /// The colours of the application's theme.
    /// </summary>
    public static class ColorsConfig
    {
        /// <summary>
        /// The third colour of the theme, for rows that stand apart from the others.
        /// </summary>
        public static Color Tertiary => Colors.Gray;
    }
}
