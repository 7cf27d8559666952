namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Stand-in for the translated texts of the sheet reports, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Strings
    {
        public static string Get(string key) => key;
    }
}
