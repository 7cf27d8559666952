using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    public partial class WorkbookControlDialog
    {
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
