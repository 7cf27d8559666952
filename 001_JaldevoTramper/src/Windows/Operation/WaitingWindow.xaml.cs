/*
 * Shows at most one waiting indicator per owner window and tracks them in a static map, so that
 * Close can find them later.
 */
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// A waiting indicator over a window while it works.
    /// </summary>
    public partial class WaitingWindow : Window
    {
        private static readonly Dictionary<Window, WaitingWindow> shownWindows = new Dictionary<Window, WaitingWindow>();

        public WaitingWindow()
        {
            InitializeComponent();
        }

        public static void Show(Window owner)
        {
            // A second Show for the same owner does nothing.
            if (shownWindows.ContainsKey(owner))
                return;

            var window = new WaitingWindow { Owner = owner };
            shownWindows[owner] = window;
            window.Show();
        }

        public static void Close(Window owner)
        {
            // Closing an owner that has no indicator does nothing; the entry is removed first so
            // that a later Show can start again.
            if (shownWindows.TryGetValue(owner, out WaitingWindow window))
            {
                shownWindows.Remove(owner);
                window.Close();
            }
        }
    }
}
