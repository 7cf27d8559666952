/*
 * Names three kinds of hire statement view items: daily, bunker price and cargo.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    public enum HireSoaViewItemType
    {
        Daily,
        BunkerPrice,
        Cargo,
    }
}
