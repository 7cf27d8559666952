/*
 * Control that turns mouse-up events on the invoice table view into a RowClick event, raised only
 * when the hit lands inside a row.
 */
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class InvoiceOutputControl
    {
        public event RowEvent RowClick;
        public InvoiceOutputControl()
        {
            InitializeComponent();
        }
        
        private void TvInvoice_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (tvInvoice.CalcHitInfo(e.OriginalSource as DependencyObject) is TableViewHitInfo info && info.InRow)
            {
                // With no subscribers there is nothing to raise; the args carry the hit info, the
                // released button and the view.
                if (RowClick == null)
                    return;
                RowClick(sender, new RowEventArgs(info, e.ChangedButton, tvInvoice));
            }
        }
    }
}
