namespace Jaldevo.Types
{
    public static class CiiVesselTypeExtension
    {
        /// <summary>
        /// The ship type's name, with spaces for the underscores: Chemical_Tanker gives "Chemical Tanker".
        /// </summary>
        public static string GetDescription(CiiVesselType type)
        {
            return type.ToString().Replace('_', ' ');
        }
    }
}
