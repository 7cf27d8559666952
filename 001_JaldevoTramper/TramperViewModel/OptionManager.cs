using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The user's options.
    /// </summary>
    public class OptionManager
    {
        public static OptionManager Current => Options.Manager;

        public OptionConfig Config { get; } = new OptionConfig();

        public void UpdateAntiPiracyType(AntiPiracyTypes type) => Config.AntiPiracyType = type;

        public Jaldevo.Tramper.Types.Option.CurrencyOption CurrencyOption { get; } = new Jaldevo.Tramper.Types.Option.CurrencyOption();
    
    }
}
