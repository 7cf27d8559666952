using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class CargoReletSheetExtensions
    {
        /// <summary>
        /// The analysis window of the sheet; the caller shows it. The brokerage states tell
        /// whether the head and sub charter parties carry brokerage.
        /// </summary>
        internal static CargoReletAnalysisWindow OpenEstimateAnalyzer(this CargoReletSheet sheet, bool headBrokerageState,
            bool subBrokerageState, WindowPosition windowPosition) =>
            new CargoReletAnalysisWindow(sheet, null, null, windowPosition);
    }
}
