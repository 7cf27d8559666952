/*
 * ForceClose calls Window.Close, which still raises Closing, and handlers of that event can cancel
 * it.
 */
using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class WindowCloseHelper
    {
        public static void ForceClose(Window window)
        {
            window.Close();
        }
    }
}
