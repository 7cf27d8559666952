/*
 * Event delegate signature taking a sender and an ItemEventArgs.
 */
namespace Jaldevo.Tramper
{
    public delegate void AccountChangedHandler(object sender, ItemEventArgs e);
}
