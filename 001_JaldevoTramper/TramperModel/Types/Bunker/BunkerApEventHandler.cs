/*
 * Declares the handler signature for events that carry BunkerApEventArgs data.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public delegate void BunkerApEventHandler(object sender, BunkerApEventArgs e);
}
