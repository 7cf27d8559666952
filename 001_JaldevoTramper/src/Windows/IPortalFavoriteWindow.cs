namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// A window the portal keeps among its favourites; a contract list is given the one it is
    /// opened from.
    /// </summary>
    public interface IPortalFavoriteWindow
    {
    }
}
