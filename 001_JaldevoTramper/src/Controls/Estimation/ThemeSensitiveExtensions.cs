namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class ThemeSensitiveExtensions
    {
        /// <summary>
        /// A size in pixels for the current theme; the themes here draw at the given size.
        /// </summary>
        public static double ThemeSensitive(this int value)
        {
            return value;
        }
    }
}
