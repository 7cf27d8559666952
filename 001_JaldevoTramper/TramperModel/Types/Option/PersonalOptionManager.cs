namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// Keeps the signed-in user's personal options.
    /// </summary>
    public class PersonalOptionManager
    {
        public static PersonalOptionManager Instance { get; } = new PersonalOptionManager();

        public PersonalOptions CurrentOption { get; set; } = new PersonalOptions();

        public PersonalOptions Options => CurrentOption;

        public DisplayOptions DisplayOptions { get; } = new DisplayOptions();

        /// <summary>
        /// Whether the reports print ports with their full country name and their time zone.
        /// </summary>
        public bool ShowMaritimeFullCountryName => Jaldevo.Types.PortSettings.DefaultShowFullCountryName;

        public bool ShowMaritimeTimeZone => Jaldevo.Types.PortSettings.DefaultShowTimeZone;

        /// <summary>
        /// The display settings, as the sheet reports read them.
        /// </summary>
        public DisplayOptions Setting => DisplayOptions;

        public PersonalOptions PersonalOptions => CurrentOption;

        /// <summary>
        /// The personal options in force, as the comparison reports read their settings.
        /// </summary>
        public PersonalOptions CurrentSetting => CurrentOption;
    }
}
