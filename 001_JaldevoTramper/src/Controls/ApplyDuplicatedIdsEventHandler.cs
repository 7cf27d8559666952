/*
 * Handler signature that uses ItemRenamedEventArgs, the same as
 * ApplyDuplicatedAccountsIdEventHandler.
 */
namespace Jaldevo.Tramper.Controls
{
    public delegate void ApplyDuplicatedIdsEventHandler(object sender, ItemRenamedEventArgs e);
}
