namespace Jaldevo.App.Misc
{
    /// <summary>
    /// Time zone texts of the platform.
    /// </summary>
    public static class PlatformServices
    {
        /// <summary>
        /// The long form of an offset such as "+09:00": "(UTC+09:00)"; empty for no offset.
        /// </summary>
        public static string NameToOffsetLong(string offsetString)
        {
            if (string.IsNullOrEmpty(offsetString))
                return string.Empty;
            return "(UTC" + offsetString + ")";
        }
    }
}
