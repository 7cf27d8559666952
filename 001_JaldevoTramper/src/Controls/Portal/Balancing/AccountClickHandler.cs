/*
 * Delegate type for account-click handlers, taking the sender and a WrappedEventArgs.
 */
namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public delegate void AccountClickHandler(object sender, WrappedEventArgs e);
}
