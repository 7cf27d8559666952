namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Installs the business edition for a protocol version. The update server is not rebuilt, so
    /// nothing can be downloaded and the installer only tells why.
    /// </summary>
    public class JaldevoBusinessUpdater
    {
        public JaldevoBusinessUpdater(string protocolVersion)
        {
            ProtocolVersion = protocolVersion;
        }

        public string ProtocolVersion { get; }

        public string GetErrorMessage() => nameof(GetErrorMessage);
    }
}
