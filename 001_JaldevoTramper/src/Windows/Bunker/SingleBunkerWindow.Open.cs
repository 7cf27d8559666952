using System.Linq;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class SingleBunkerWindow
    {
        /// <summary>
        /// The open window of this bunker, or null when there is none.
        /// </summary>
        public static BaseWindow Show(int bunkerId, bool isReadOnly) =>
            BaseWindow.OpenWindows.OfType<SingleBunkerWindow>().FirstOrDefault(w => w.BunkerId == bunkerId && !w.IsClosed);
    }
}
