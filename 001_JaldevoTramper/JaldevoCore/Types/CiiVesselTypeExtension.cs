namespace Jaldevo.Types
{
    public static class CiiVesselTypeExtension
    {
        /// <summary>
        /// The vessel type as shown to the user: its name with spaces for underscores.
        /// </summary>
        public static string GetDescription(CiiVesselType type) => type.ToString().Replace('_', ' ');
    }
}
