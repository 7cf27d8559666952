namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Pages that ship with the program, under its folder.
    /// </summary>
    public static class TramperUri
    {
        public const string EcaListHtml = "EcaList.html";
    }
}
