using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class CargoReletArrivalRecordWindow
    {
        /// <summary>
        /// Places <paramref name="window" /> as <paramref name="windowPosition" /> asks.
        /// </summary>
        private static void Init(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
