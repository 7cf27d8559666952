/*
 * Handler signature that takes the sender and NewLocationOpeningEventArgs.
 */
namespace Jaldevo.Tramper.Controls.Balancing
{
    public delegate void NewLocationOpeningEventHandler(object sender, NewLocationOpeningEventArgs e);
}
