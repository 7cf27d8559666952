namespace Jaldevo.Tramper.Types.Currency
{
    public class Currency
    {
        public string Code { get; set; }
    }
}
