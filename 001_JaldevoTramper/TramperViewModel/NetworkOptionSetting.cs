namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The network settings of the option dialog.
    /// </summary>
    public class NetworkOptionSetting
    {
        /// <summary>
        /// The document server is not rebuilt, so there is no connection to check.
        /// </summary>
        public void CheckDocumentConnection()
        {
        }
    }
}
