namespace Jaldevo.Types
{
    /// <summary>
    /// Titles shown beside type names. No text table is loaded here, so each title is its name.
    /// </summary>
    public static class TypeConverter
    {
        public static string GetAntiPiracyTypeTitle()
        {
            return "AntiPiracy";
        }

        public static string GetPortStayTitle()
        {
            return "PortStay";
        }

        public static string GetSeaPassageTitle()
        {
            return "SeaPassage";
        }
    }
}
