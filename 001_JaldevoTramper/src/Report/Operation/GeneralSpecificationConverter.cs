using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Reads the speed entries of a sheet's vessel and the entry chosen.
    /// </summary>
    public static class GeneralSpecificationConverter
    {
        public static IList<VesselSpeedConsumptionItem> GetVesselSpeed(VesselSection vessel) => vessel?.SpeedItems ?? new List<VesselSpeedConsumptionItem>();

        public static int GetFootprintCode(VesselSection vessel) => vessel?.SelectedIndex ?? -1;
    }
}
