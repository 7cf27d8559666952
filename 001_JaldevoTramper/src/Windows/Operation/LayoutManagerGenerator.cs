using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The addresses of the pages the operation workbook shows in a browser dialog.
    /// </summary>
    public static class LayoutManagerGenerator
    {
        public static string GenerateBunkerIndex() => WebUrl.Format(WebUrl.BunkerIndex);

        public static string GenerateEcaList() => UriExt.Create(TramperUri.EcaListHtml);
    }
}
