namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// Sets what an open VesselDialog shows.
    /// </summary>
    public class VesselDialogSetter
    {
        private readonly VesselDialog dialog;

        public VesselDialogSetter(VesselDialog dialog)
        {
            this.dialog = dialog;
        }

        /// <summary>
        /// Shows a copy of the given vessel in the dialog in place of its current one.
        /// </summary>
        public void SearchVesselFromExistingVessel(Types.VesselData vessel) => dialog.ShowVessel(vessel);
    }
}
