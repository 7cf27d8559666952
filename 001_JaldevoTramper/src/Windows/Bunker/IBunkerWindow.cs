/*
 * Extends the portal list item window contract with a bunker id that may be null.
 */
namespace Jaldevo.Tramper.Windows.Bunker
{
    public interface IBunkerWindow : IPortalListItemWindow
    {
        int? BunkerId { get; }
    }
}
