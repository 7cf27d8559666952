/*
 * Gives static access to the single option manager held by Options and to the current option
 * settings; Current reaches them through GetOptionManager.
 */
namespace Jaldevo.Tramper.ViewModel
{
    public static class OptionManagerProvider
    {
        public static OptionManager Instance => Options.Manager;

        /// <summary>
        /// The signed-in user's option settings.
        /// </summary>
        public static Types.OptionSettings GetOptionManager() => Types.OptionSettings.Current;

        public static Types.OptionSettings Current => GetOptionManager();
    }
}
