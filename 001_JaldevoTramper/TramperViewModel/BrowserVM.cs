namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of a browser dialog: the address of the page it shows.
    /// </summary>
    public class BrowserVM
    {
        public BrowserVM(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
