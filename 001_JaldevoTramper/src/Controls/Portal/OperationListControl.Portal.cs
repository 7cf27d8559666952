using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class OperationListControl
    {
        /// <summary>
        /// The portal's view model, given by the portal window that hosts the list.
        /// </summary>
        public PortalVM PortalViewModel { get; set; }
    }
}
