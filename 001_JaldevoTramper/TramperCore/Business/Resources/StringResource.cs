namespace Jaldevo.Tramper.Business.Resources
{
    /// <summary>
    /// The texts of the captain report import. No text table is loaded here, so each text is its name.
    /// </summary>
    public static class StringResource
    {
        public static string SELECT_REPORT => nameof(SELECT_REPORT);

        public static string IMPORT_REPORT_PORT_SAME_ERROR => nameof(IMPORT_REPORT_PORT_SAME_ERROR);

        public static string IMPORT_REPORT_LAST_PORT_SHIP_ERROR => nameof(IMPORT_REPORT_LAST_PORT_SHIP_ERROR);
    }
}
