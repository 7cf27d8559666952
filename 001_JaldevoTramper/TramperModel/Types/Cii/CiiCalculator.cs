using System.Collections.Generic;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// Works out the CII values of a vessel's records. The calculation rules are not in the repository, so the records keep the values they have.
    /// </summary>
    public class CiiCalculator
    {
        public void CalculateAll(VesselCiiData vesselCii, VesselData vessel, List<IBunker> bunkers, List<OperationCiiPeriodItem> periodItems, List<OperationSheetBunker> sheetBunkers)
        {
        }
    }
}
