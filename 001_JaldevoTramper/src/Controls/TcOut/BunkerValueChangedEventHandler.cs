/*
 * The handler signature for a changed bunker value and its sender.
 */
namespace Jaldevo.Tramper.Controls.TcOut
{
    public delegate void BunkerValueChangedEventHandler(object sender, BunkerValueChangedEventArgs e);
}
