/*
 * Event delegate signature taking a sender and an ItemRenamedEventArgs.
 */
namespace Jaldevo.Tramper
{
    public delegate void ApplyAccountsEventHandler(object sender, ItemRenamedEventArgs e);
}
