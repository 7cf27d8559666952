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

        public static OptionManager Instance => Current;

        /// <summary>
        /// Whether applying the workbook control dialog asks for confirmation; null until set.
        /// </summary>
        public bool? ConfirmWorkbookApply { get; private set; }

        public void SetConfirmWorkbookApply(bool value) => ConfirmWorkbookApply = value;

        /// <summary>
        /// The personal settings of the options (as <see cref="Types.OptionSettings.PersonalOptions" />).
        /// </summary>
        public Jaldevo.Tramper.Types.Option.PersonalOptions Setting => Jaldevo.Tramper.Types.OptionSettings.Current.PersonalOptions;

        /// <summary>
        /// The program's base currency; null until the user sets it.
        /// </summary>
        public string MainCurrency { get; set; }

        public Jaldevo.Tramper.Types.Option.PersonalOptions PersonalOptions => Setting;

        public Jaldevo.Tramper.Types.Option.DisplayOptions DisplayOptions => Jaldevo.Tramper.Types.OptionSettings.Current.DisplayOption;

        public Jaldevo.Tramper.Types.Option.CommonOptions CommonOptions { get; } = new Jaldevo.Tramper.Types.Option.CommonOptions();
    }
}
