using System;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    public partial class WorkbookControlDialog
    {
        /// <summary>
        /// Fills each result tab with the workbook result control of its sheet type.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            tiVoyageResult.Content = new VoyageWorkbookResultControl();
            tiCargoReletResult.Content = new CargoReletWorkbookResultControl();
            tiTimeCharterResult.Content = new TimeCharterWorkbookResultControl();
        }

        /// <summary>
        /// The sheet's own hire (a new one for a sheet that hires no vessel), the unit prices of
        /// its bunker types and its profit.
        /// </summary>
        private (Hire hire, BunkerParcel<BunkerParcelItem<double?>> bunkerUnitPrice, decimal? profit) GetResultParam(ISheet sheet)
        {
            return (SheetResult.GetHire(sheet) ?? new Hire(), SheetResult.GetBunkerUnitPrices(sheet), SheetResult.GetProfit(sheet));
        }
    }
}
