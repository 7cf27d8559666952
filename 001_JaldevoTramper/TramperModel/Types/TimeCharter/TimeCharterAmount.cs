using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// An amount of a time charter sheet (a commission or an account entry).
    /// </summary>
    public class TimeCharterAmount
    {
        public CurrencyData Amount { get; set; } = new CurrencyData();

        public CurrencyData Operation_Amount => Amount;

        public CurrencyData Operation_Value => Amount;
    }
}
