/*
 * Handler signature that takes the sender and ItemRenamedEventArgs.
 */
namespace Jaldevo.Tramper.Controls
{
    public delegate void ApplyDuplicatedAccountsIdEventHandler(object sender, ItemRenamedEventArgs e);
}
