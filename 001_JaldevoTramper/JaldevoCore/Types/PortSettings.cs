namespace Jaldevo.Types
{
    /// <summary>
    /// How ports are shown by default.
    /// </summary>
    public static class PortSettings
    {
        public static bool DefaultShowFullCountryName { get; set; }

        public static bool DefaultShowTimeZone { get; set; }
    }
}
