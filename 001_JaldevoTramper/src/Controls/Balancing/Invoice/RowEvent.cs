/*
 * Handler signature that takes the sender and RowEventArgs.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public delegate void RowEvent(object sender, RowEventArgs e);
}
