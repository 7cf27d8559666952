using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// Gives a window the application's fonts.
    /// </summary>
    public static class Lang
    {
        public static void SetDefaultFonts(Window window)
        {
            window.FontFamily = SystemFonts.MessageFontFamily;
            window.FontSize = SystemFonts.MessageFontSize;
        }
    }
}
