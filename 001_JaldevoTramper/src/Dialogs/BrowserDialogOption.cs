namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// What the browser dialog opens.
    /// </summary>
    public class BrowserDialogOption
    {
        public BrowserDialogOption(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
