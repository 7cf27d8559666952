using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Bunker;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class BunkerWindowManager
    {
        /// <summary>
        /// The open window of the bunker, single or blended, or null when there is none.
        /// </summary>
        public static BaseWindow FindWindow(int bunkerId, bool isReadOnly) =>
            BaseWindow.OpenWindows.OfType<IBunkerWindow>().Where(w => w.BunkerId == bunkerId).OfType<BaseWindow>().FirstOrDefault(w => !w.IsClosed);
    }
}
