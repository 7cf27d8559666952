namespace Jaldevo.App.Windows
{
    /// <summary>
    /// The running application: the user whose use it logs.
    /// </summary>
    public class WindowsApp
    {
        private readonly LogUser logUser = new LogUser();

        public LogUser GetLogUser() => logUser;
    }
}
