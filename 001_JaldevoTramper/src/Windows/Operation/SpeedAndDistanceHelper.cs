using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class SpeedAndDistanceHelper
    {
        /// <summary>
        /// Whether the sheet lacks the draughts the speed is calculated from.
        /// </summary>
        public static bool DraughtsWFIsEmpty(TimeCharterVM timeCharterVM) => timeCharterVM.DraughtsWFIsEmpty;
    }
}
