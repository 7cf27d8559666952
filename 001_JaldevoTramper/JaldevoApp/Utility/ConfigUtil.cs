namespace Jaldevo.App.Utility
{
    /// <summary>
    /// The company settings of how ports are shown.
    /// </summary>
    public static class ConfigUtil
    {
        public static bool ShowTimeZone() => Jaldevo.Types.PortSettings.DefaultShowTimeZone;

        public static bool ShowFullCountryName() => Jaldevo.Types.PortSettings.DefaultShowFullCountryName;
    }
}
