namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public delegate void ApplyDuplicatedAccountsIdEventHandler(object sender, ApplyDuplicatedAccountsIdEventArgs e);
}
