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

        public VesselEventArgs(VesselData vesselData, bool isNew, bool isReadOnly)
        {
            VesselData = vesselData;
            IsNew = isNew;
            IsReadOnly = isReadOnly;
        }
    }
}
