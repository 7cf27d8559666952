namespace Jaldevo.DataModel
{
    /// <summary>
    /// Resource keys. No resource table is loaded here, so each text is its name.
    /// </summary>
    public static class Strings
    {
        public static string Tramper_Report_Txt_TimeZone_Title_LT => nameof(Tramper_Report_Txt_TimeZone_Title_LT);

        public static string Tramper_Report_Txt_TimeZone_Title_UCT => nameof(Tramper_Report_Txt_TimeZone_Title_UCT);
    }
}
