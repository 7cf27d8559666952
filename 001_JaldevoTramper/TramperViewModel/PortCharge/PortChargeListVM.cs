using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortCharge
{
    /// <summary>
    /// View model of the port charge window: the port charges of one port of a voyage's port
    /// section, the port chosen and the vessel.
    /// </summary>
    public class PortChargeListVM : ObservableData
    {
        private PortChargeVM currentItem;

        public VoyagePortSection PortSection { get; private set; }

        public int? PortIndex { get; private set; }

        public bool FirstShowCanalToll { get; private set; }

        /// <summary>
        /// The vessel of the voyage, which the canal toll calculator reads.
        /// </summary>
        public VesselData Voyage { get; private set; }

        public bool CanModify { get; private set; }

        public ObservableCollection<PortChargeVM> Items { get; } = new ObservableCollection<PortChargeVM>();

        public PortChargeVM CurrentItem { get => currentItem; set => SetField(ref currentItem, value); }

        public bool IsNaClearanceActivated { get; set; }

        public void Load(VoyagePortSection portSection, int? portIndex, bool firstShowCanalToll, VesselData vessel, bool canModify)
        {
            PortSection = portSection;
            PortIndex = portIndex;
            FirstShowCanalToll = firstShowCanalToll;
            Voyage = vessel;
            CanModify = canModify;
        }

        /// <summary>
        /// True when no port is chosen, so the charges of a single port cannot be edited.
        /// </summary>
        public bool IsBulk() => PortIndex == null;

        /// <summary>
        /// Makes the charge the one being calculated.
        /// </summary>
        public void SetChargeCalc(PortChargeVM item) => CurrentItem = item;
    }
}
