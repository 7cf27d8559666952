namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The state of the signed-in session. The program's servers are not rebuilt, so the session
    /// is never online and no update alarm is on.
    /// </summary>
    public class SessionInfo
    {
        public static SessionInfo Current { get; } = new SessionInfo();

        public bool IsOnlineMode => false;

        public bool IsUpdateAlarmEnabled => false;
    }
}
