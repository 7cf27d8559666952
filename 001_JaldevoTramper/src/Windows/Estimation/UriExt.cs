using Jaldevo.Tramper.Dialogs;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class UriExt
    {
        /// <summary>
        /// The address of a page: the path itself when absolute, else the page under the program's folder.
        /// </summary>
        public static string Create(string path) => BrowserDialog.GetUrl(path);
    }
}
