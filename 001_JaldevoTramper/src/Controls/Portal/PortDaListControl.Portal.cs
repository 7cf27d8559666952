namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class PortDaListControl
    {
        /// <summary>
        /// Called when the portal's tools menu switches to the port-DA list: brings the list up to date.
        /// </summary>
        public void ChangeToPortDaList() => Refresh();
    }
}
