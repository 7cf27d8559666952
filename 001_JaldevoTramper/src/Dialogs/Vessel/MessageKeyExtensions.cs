namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// Stand-in for the message texts, which are not in the repository: a message is named by its key.
    /// </summary>
    public static class MessageKeyExtensions
    {
        public static string ToMessage(this string key) => key;
    }
}
