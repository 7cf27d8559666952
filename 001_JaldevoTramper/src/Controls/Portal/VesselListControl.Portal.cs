namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class VesselListControl
    {
        /// <summary>
        /// Called when the portal's tools menu switches to the vessel list: brings the list up to date.
        /// </summary>
        public void ChangeToVesselList() => Refresh();
    }
}
