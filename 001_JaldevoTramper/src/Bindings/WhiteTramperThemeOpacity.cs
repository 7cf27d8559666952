/*
 * Supplies a fixed 0.9 opacity for the vessel promotion background.
 */
namespace Jaldevo.Tramper.Bindings
{
    class WhiteTramperThemeOpacity : ITramperThemeOpacity
    {
        public double VesselPromotionBackground => 0.9;
    }
}
