namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// The search conditions a list starts from when its search panel is cleared.
    /// </summary>
    public class SearchViewModel
    {
        public static SearchViewModel Create() => new SearchViewModel();
    }
}
