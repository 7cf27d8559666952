namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Where, under the current user's software key, the portal lists keep their settings.
    /// </summary>
    public static class DefaultRegistryPath
    {
        public const string Jaldevo = @"Jaldevo\Tramper\Portal";

        public const string CurrentUserPortDaFilterGrid = "PortDaFilterGrid";
    }
}
