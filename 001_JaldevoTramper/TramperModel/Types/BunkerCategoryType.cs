/*
 * Lists the fuel categories a bunker can fall into.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BunkerCategoryType
    {
        Biodiesel,
        Ethanol,
        Laden,
        OtherFuels,
    }
}
