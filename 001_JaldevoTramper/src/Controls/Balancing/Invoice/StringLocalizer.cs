namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// Stand-in for the texts the invoice controls look up by key: it holds none of them and
    /// gives the key itself.
    /// </summary>
    public class StringLocalizer
    {
        public static StringLocalizer Instance { get; } = new StringLocalizer();

        public string this[string key] => key;
    }
}
