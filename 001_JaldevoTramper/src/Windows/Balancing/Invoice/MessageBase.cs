namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// Stand-in for the message texts the invoice window looks up by key: it holds none of the
    /// texts and gives the key itself.
    /// </summary>
    public static class MessageBase
    {
        public static string GetString(string key) => key;
    }
}
