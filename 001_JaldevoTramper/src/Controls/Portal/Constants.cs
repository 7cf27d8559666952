namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Constants
    {
        /// <summary>
        /// The file the estimation distance data is installed from.
        /// </summary>
        public const string EstimationInstallFileName = "EstimationInstall.zip";

        /// <summary>
        /// The update server is not rebuilt: no download address is known.
        /// </summary>
        public const string UPDATE_DOWNLOAD_URL = null;

        public const string SO_WARN_GENERAL = nameof(SO_WARN_GENERAL);

        public const string CACHE_FILE_DELETE_FAIL = nameof(CACHE_FILE_DELETE_FAIL);
    }
}
