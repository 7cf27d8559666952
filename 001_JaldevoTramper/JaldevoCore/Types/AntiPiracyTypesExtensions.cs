namespace Jaldevo.Types
{
    public static class AntiPiracyTypesExtensions
    {
        /// <summary>
        /// The text shown for the protection: its name.
        /// </summary>
        public static string ToDisplayText(this AntiPiracyTypes type) => type.ToString();

        public static string FullName(this AntiPiracyTypes type)
        {
            return type.ToString();
        }
    }
}
