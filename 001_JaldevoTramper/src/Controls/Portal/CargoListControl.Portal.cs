namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class CargoListControl
    {
        /// <summary>
        /// Called when the portal's tools menu switches to the cargo list: brings the list up to date.
        /// </summary>
        public void ChangeToCargoList() => Refresh();
    }
}
