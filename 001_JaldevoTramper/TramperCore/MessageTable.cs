namespace Jaldevo.Tramper
{
    /// <summary>
    /// Message texts by key. No message table is loaded here, so each text is its key.
    /// </summary>
    public class MessageTable
    {
        public string this[string key] => key;
    }
}
