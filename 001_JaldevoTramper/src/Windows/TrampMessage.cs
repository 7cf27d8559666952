namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Stand-in for the test-data window's texts: holds none of them; each returns its own name.
    /// </summary>
    public static class TrampMessage
    {
        public static string msgConversionCompleted => nameof(msgConversionCompleted);
        public static string msgImportCompleted => nameof(msgImportCompleted);
        public static string txtSelectDestinationAccDoc => nameof(txtSelectDestinationAccDoc);
        public static string txtSourcePath => nameof(txtSourcePath);
    }
}
