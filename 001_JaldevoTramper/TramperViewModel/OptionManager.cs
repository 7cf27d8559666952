namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The user's options.
    /// </summary>
    public class OptionManager
    {
        public Jaldevo.Tramper.Types.Option.CurrencyOption CurrencyOption { get; } = new Jaldevo.Tramper.Types.Option.CurrencyOption();
    }
}
