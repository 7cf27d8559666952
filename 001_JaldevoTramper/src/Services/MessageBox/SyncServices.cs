namespace Jaldevo.Tramper.Services.MessageBox
{
    /// <summary>
    /// The services that windows call and wait for.
    /// </summary>
    public class SyncServices
    {
        public static SyncServices Instance { get; } = new SyncServices();

        public MessageService MessageService { get; } = new MessageService();
    }
}
