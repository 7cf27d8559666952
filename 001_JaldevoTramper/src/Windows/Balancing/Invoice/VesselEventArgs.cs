using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// Carries a vessel together with whether it is being created and whether it may only be
    /// viewed.
    /// </summary>
    public class VesselEventArgs : EventArgs
    {
        public VesselData VesselData { get; set; }
        public bool IsNew { get; set; }
        public bool IsReadOnly { get; set; }

        public VesselData Vessel => VesselData;

        /// <summary>
        /// Whether the vessel dialog is to be opened, as the brokerage invoice asks it.
        /// </summary>
        public bool ShowDialog { get; set; }

        /// <summary>
        /// Whether the vessel is edited rather than viewed, as the brokerage invoice asks it.
        /// </summary>
        public bool EditMode { get; set; }

        public VesselEventArgs(VesselData vesselData, bool isNew = false, bool isReadOnly = false, bool showDialog = true, bool editMode = false)
        {
            VesselData = vesselData;
            IsNew = isNew;
            IsReadOnly = isReadOnly;
            ShowDialog = showDialog;
            EditMode = editMode;
        }
    }
}
