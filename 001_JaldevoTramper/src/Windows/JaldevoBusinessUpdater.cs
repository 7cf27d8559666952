namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Updater of a business program for a protocol version. The update server is not rebuilt
    /// here: no update is found or installed.
    /// </summary>
    public class JaldevoBusinessUpdater
    {
        public JaldevoBusinessUpdater(string protocolVersion)
        {
            ProtocolVersion = protocolVersion;
        }

        public string ProtocolVersion { get; }

        public string ErrorMessage { get; protected set; }

        public string GetErrorMessage() => ErrorMessage;
    }
}
