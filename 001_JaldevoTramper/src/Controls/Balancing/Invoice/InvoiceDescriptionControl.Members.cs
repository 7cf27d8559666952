using System;
using Jaldevo.Tramper.Windows.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// The events the invoice window handles on the description control.
    /// </summary>
    public partial class InvoiceDescriptionControl
    {
        public event Action RefreshOperationButtonClick;

        public event Action RefreshContractButtonClick;

        public event EventHandler<VesselEventArgs> OpenVesselDialog;

        public event EventHandler VesselListClick;
    }
}
