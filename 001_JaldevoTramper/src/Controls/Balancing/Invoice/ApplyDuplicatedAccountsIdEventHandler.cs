namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public delegate void ApplyDuplicatedAccountsIdEventHandler(object sender, ApplyDuplicatedAccountsIdEventArgs e);
}
