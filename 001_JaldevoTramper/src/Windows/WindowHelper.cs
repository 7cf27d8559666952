using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowHelper
    {
        private const int GwlStyle = -16;
        private const int WsSysMenu = 0x80000;

        public static void Attach(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Brings <paramref name="window" /> to the front, restoring it when it is minimized.
        /// </summary>
        public static void Activate(Window window, bool topmost)
        {
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }
            window.Topmost = topmost;
            window.Activate();
        }

        /// <summary>
        /// Removes the window's system menu and with it the close button of its title bar.
        /// </summary>
        public static void HideCloseButton(Window window)
        {
            var handle = new WindowInteropHelper(window).Handle;
            if (handle == IntPtr.Zero)
                return;
            SetWindowLong(handle, GwlStyle, GetWindowLong(handle, GwlStyle) & ~WsSysMenu);
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Titles the window after the voyage it shows.
        /// </summary>
        public static void SetTitle(Window window, Jaldevo.Tramper.ViewModel.Estimation.VoyageVM voyageVM, bool isNewWorkbook, bool isReadOnly) =>
            window.Title = voyageVM?.Name ?? string.Empty;
    }
}
