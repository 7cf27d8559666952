using System;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Hands a message from one window to whoever listens, with the window it came from.
    /// </summary>
    public class MessageChannel
    {
        public event EventHandler<object> MessageReceived;

        public void Send(object message, object sender) => MessageReceived?.Invoke(sender, message);
    }
}
