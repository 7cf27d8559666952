/*
 * HideMasking calls Window.Hide, which hides the window but keeps it open.
 */
using System.Windows;

namespace Jaldevo.Tramper.Components
{
    internal static class WindowMaskingExtensions
    {
        public static void HideMasking(this Window window) => window.Hide();
    }
}
