// Stand-in for the estimation bridge server that the workbook control's put requests go to: the
// server is not rebuilt, so the request is carried out on the sheet it names, in this process.
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Stubs.EstimationBridge
{
    public static class EstimationBridgeServer
    {
        /// <summary>
        /// Stores the daily hire and the bunker unit prices into the sheet.
        /// </summary>
        public static void PutHireBunkerPriceSheet(ISheet sheet, Hire hire, BunkerParcel<BunkerParcelItem<double?>> bunkerUnitPrice)
        {
            SheetResult.SetHire(sheet, hire);
            SheetResult.SetBunkerUnitPrices(sheet, bunkerUnitPrice);
        }
    }
}
