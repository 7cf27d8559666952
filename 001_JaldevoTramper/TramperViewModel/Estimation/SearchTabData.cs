namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The search conditions of the estimation list's search tab.
    /// </summary>
    public class SearchTabData
    {
        public string WorkbookName { get; set; }

        public static SearchTabData CreateDefault() => new SearchTabData();
    }
}
