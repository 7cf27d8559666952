/*
 * Gives vessel EU ETS figures their own type over EuEtsItem.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public class VesselEuEtsItem : EuEtsItem
    {
    }
}
