/*
 * Declares the handler signature for events carrying UnitPriceChangedEventArgs data.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public delegate void UnitPriceChangedEventHandler(object sender, UnitPriceChangedEventArgs e);
}
