/*
 * Holds one option manager for the whole process, made when the class is first used. The personal
 * and general options are read from the current settings on every access.
 */
namespace Jaldevo.Tramper.ViewModel
{
    public static class Options
    {
        public static OptionManager Manager { get; } = new OptionManager();

        public static Jaldevo.Tramper.Types.Option.PersonalOptions PersonalOptions => Jaldevo.Tramper.Types.OptionSettings.Current.PersonalOptions;

        public static Jaldevo.Tramper.Types.Option.GeneralOption GeneralOptions => Jaldevo.Tramper.Types.OptionSettings.Current.General;
    }
}
