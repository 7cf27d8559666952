/*
 * Exposes a single theme opacity, as a double, for the vessel promotion background.
 */
namespace Jaldevo.Tramper.Bindings
{
    interface ITramperThemeOpacity
    {
        double VesselPromotionBackground { get; }
    }
}
