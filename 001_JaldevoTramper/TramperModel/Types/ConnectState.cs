namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Whether a row is connected to a cargo task.
    /// </summary>
    public enum ConnectState
    {
        NotConnected,
        Connected,
    }
}
