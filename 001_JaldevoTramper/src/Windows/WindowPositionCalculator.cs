/*
 * Clamps stored window bounds so a restored window stays on the virtual screen and at a usable
 * size; each setter writes one property on its own.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Places a window from stored values, keeping it on the virtual screen and at a usable size.
    /// </summary>
    public static class WindowPositionCalculator
    {
        /// <summary>
        /// Keeps at least 100 units on screen: with a 1920-wide virtual screen starting at 0, a
        /// stored 5000 becomes 1820.
        /// </summary>
        public static void SetSafeLeft(Window window, int left) =>
            window.Left = Math.Max(SystemParameters.VirtualScreenLeft, Math.Min(left, SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth - 100));

        public static void SetSafeTop(Window window, int top) =>
            window.Top = Math.Max(SystemParameters.VirtualScreenTop, Math.Min(top, SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - 100));

        /// <summary>
        /// Max is applied last, so MinWidth wins over a narrower screen.
        /// </summary>
        public static void SetSafeWidth(Window window, int width) => window.Width = Math.Max(window.MinWidth, Math.Min(width, SystemParameters.VirtualScreenWidth));

        public static void SetSafeHeight(Window window, int height) => window.Height = Math.Max(window.MinHeight, Math.Min(height, SystemParameters.VirtualScreenHeight));
    }
}
