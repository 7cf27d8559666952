namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's main currency option.
    /// </summary>
    public class CurrencyOption
    {
        public string MainCurrency { get; set; }

        public string DisplayText => MainCurrency;
    }
}
