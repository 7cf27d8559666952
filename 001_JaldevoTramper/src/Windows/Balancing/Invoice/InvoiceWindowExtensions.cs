using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The invoice window an invoice control lies in.
    /// </summary>
    public static class InvoiceWindowExtensions
    {
        public static InvoiceWindow FindForm(this FrameworkElement element) => Window.GetWindow(element) as InvoiceWindow;
    }
}
