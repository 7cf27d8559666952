namespace Jaldevo.Tramper.Windows.Vessel
{
    public static class FileConst
    {
        /// <summary>
        /// The file dialog filter of vessel files.
        /// </summary>
        public const string ExtensionFilter = "*.json|*.json";
    }
}
