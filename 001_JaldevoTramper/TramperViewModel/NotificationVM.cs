namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The content of one notification: its header and message.
    /// </summary>
    public class NotificationVM
    {
        public NotificationVM(string header, string message)
        {
            Header = header;
            Message = message;
        }

        public string Header { get; }

        public string Message { get; }
    }
}
