using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetIdExtractor
    {
        /// <summary>
        /// The vessel of the sheet; null when the sheet has none.
        /// </summary>
        internal static VesselData Extract(ISheet sheet) => sheet switch
        {
            VoyageSheet voyageSheet => voyageSheet.VesselSection,
            TimeCharterSheet timeCharterSheet => timeCharterSheet.VesselData ?? timeCharterSheet.Vessel,
            _ => null,
        };
    }
}
