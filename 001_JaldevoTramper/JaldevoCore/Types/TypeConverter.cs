namespace Jaldevo.Types
{
    /// <summary>
    /// Titles shown beside type names.
    /// </summary>
    public static class TypeConverter
    {
        public static string GetAntiPiracyTypeTitle()
        {
            return "Anti-Piracy";
        }

        public static string GetPortStayTitle()
        {
            return "Port Stay";
        }

        public static string GetSeaPassageTitle()
        {
            return "Sea Passage";
        }
    }
}
