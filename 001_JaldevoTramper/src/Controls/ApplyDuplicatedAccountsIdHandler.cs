/*
 * Handler signature that takes the sender and ApplyDuplicatedAccountsIdEventArgs.
 */
namespace Jaldevo.Tramper.Controls
{
    public delegate void ApplyDuplicatedAccountsIdHandler(object sender, ApplyDuplicatedAccountsIdEventArgs e);
}
