using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Windows.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The open invoice windows, as the invoice list finds them.
    /// </summary>
    public static class InvoiceWindowLookup
    {
        extension(InvoiceWindow)
        {
            /// <summary>
            /// The window of the invoice <paramref name="invoiceId" />; null when none is open.
            /// </summary>
            public static InvoiceWindow FindWindow(int invoiceId, bool isOpenedOnly) =>
                Application.Current.Windows.OfType<InvoiceWindow>().FirstOrDefault(window => window.InvoiceId == invoiceId && (!isOpenedOnly || window.IsOpened));
        }
    }
}
