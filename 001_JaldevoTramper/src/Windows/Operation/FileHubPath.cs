namespace Jaldevo.Tramper.Windows.Operation
{
    public static class FileHubPath
    {
        /// <summary>
        /// The folder of the file hub that the setting <paramref name="key" /> names. The file hub
        /// is not rebuilt here, so no folder is known and the path is empty.
        /// </summary>
        public static string GetFileHubPath(string key)
        {
            return string.Empty;
        }
    }
}
