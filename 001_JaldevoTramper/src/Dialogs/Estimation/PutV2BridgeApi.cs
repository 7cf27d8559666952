using Jaldevo.Tramper.Stubs.EstimationBridge;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    /// <summary>
    /// The put requests of the estimation bridge server.
    /// </summary>
    internal static class PutV2BridgeApi
    {
        /// <summary>
        /// Puts the daily hire and the bunker unit prices of the workbook's active sheet; the
        /// workbook then tells its views that the sheet changed. Without an active sheet nothing
        /// is sent.
        /// </summary>
        internal static void PutEstimationWorkbookHireBunkerPriceSheetV2(WorkbookVM workbookVM, Hire hire, BunkerParcel<BunkerParcelItem<double?>> bunkerUnitPrice)
        {
            var sheet = workbookVM.Sheet?.Sheet;
            if (sheet == null)
                return;

            EstimationBridgeServer.PutHireBunkerPriceSheet(sheet, hire, bunkerUnitPrice);
            workbookVM.NotifySheetUpdated();
        }
    }
}
