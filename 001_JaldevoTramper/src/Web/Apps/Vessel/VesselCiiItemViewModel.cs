using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    /// <summary>
    /// A CII record being edited.
    /// </summary>
    public class VesselCiiItemViewModel
    {
        public VesselCiiItemViewModel(VesselCiiRecordItem item)
        {
            Item = item;
        }

        public VesselCiiRecordItem Item { get; }
    }
}
