namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public delegate void InvoiceEventHandler(object sender, InvoiceEventArgs e);
}
