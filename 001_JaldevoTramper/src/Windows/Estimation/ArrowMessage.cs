/*
 * Passes a message and its sender on to a MessageChannel.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class ArrowMessage
    {
        public static void SendArrowMessage(MessageChannel channel, object message, object sender) => channel.Send(message, sender);
    }
}
