namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// The member of VesselPreviewControl that the vessel list names and that no piece of it holds.
    /// </summary>
    public partial class VesselPreviewControl
    {
        /// <summary>
        /// Clears the preview: its view model lets go of the vessel and a load under way stops.
        /// </summary>
        public void ResetViewModel() => Unload();
    }
}
