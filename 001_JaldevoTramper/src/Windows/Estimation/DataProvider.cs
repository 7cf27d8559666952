using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The vessels the workbook has been given, and the vessel records of its sheets.
    /// </summary>
    public static class DataProvider
    {
        public static VesselCache Vessels { get; } = new VesselCache();

        public static VesselRecord GetVesselSection(VesselData vessel) => new VesselRecord { Vessel = vessel ?? new VesselData() };

        public static VesselRecord GetVesselSection(TimeCharterSheet timeCharter) => GetVesselSection(timeCharter?.Vessel ?? timeCharter?.VesselSection);
    }
}
