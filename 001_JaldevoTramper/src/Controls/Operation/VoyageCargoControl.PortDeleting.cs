using System;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageCargoControl
    {
        /// <summary>
        /// Tells the listeners which port of the cargo is being deleted, then clears it through the
        /// port-changed path.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcLoadingPort)
                LoadingPortDeleting?.Invoke(this, e);
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
                DischargingPortDeleting?.Invoke(this, e);

            RaisePortChanged(null, e);
        }
    }
}
