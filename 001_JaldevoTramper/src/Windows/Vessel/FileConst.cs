namespace Jaldevo.Tramper.Windows.Vessel
{
    public static class FileConst
    {
        /// <summary>
        /// The file dialog filter of vessel files (the vessel export writes ".temp" files).
        /// </summary>
        public const string ExtensionFilter = "Vessel files (*.temp;*.json)|*.temp;*.json";
    }
}
