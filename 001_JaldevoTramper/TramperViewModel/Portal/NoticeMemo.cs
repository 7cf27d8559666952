namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// One notice of the portal.
    /// </summary>
    public class NoticeMemo
    {
        public string Text { get; set; }
        public bool IsNew { get; set; }
    }
}
