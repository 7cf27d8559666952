using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The vessel of a time charter sheet as its reports read it: the sheet's settings, the fuels it uses
    /// and the vessel's consumptions for them.
    /// </summary>
    public class TimeCharterVesselDetail
    {
        private readonly TimeCharterSheet sheet;

        public TimeCharterVesselDetail(TimeCharterSheet sheet)
        {
            this.sheet = sheet;
        }

        public TimeCharterSheet WorkbookSetting => sheet;

        public IEnumerable<BunkerType> FuelTypes => sheet.GetActualUsedBunkerTypes();

        public TimeCharterVesselDetail GetVessel() => this;

        public IEnumerable<BunkerType> GetWorkData() => FuelTypes;

        public VesselConsumptionData GetConsumptionData(IEnumerable<BunkerType> fuelTypes) => new VesselConsumptionData(sheet, fuelTypes);
    }
}
