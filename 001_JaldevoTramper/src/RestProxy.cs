namespace JaldeVo
{
    /// <summary>
    /// The network settings of the program's web requests.
    /// </summary>
    public static class RestProxy
    {
        public static bool UseFileSystemCache { get; set; }

        /// <summary>
        /// Takes the system's proxy settings for the requests that follow.
        /// </summary>
        public static void InitNetworkSettings()
        {
            System.Net.WebRequest.DefaultWebProxy = System.Net.WebRequest.GetSystemWebProxy();
        }
    }
}
