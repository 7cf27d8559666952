namespace Jaldevo.Types
{
    public static class BunkerTypeExtensions
    {
        /// <summary>
        /// The name of the bunker as it is shown.
        /// </summary>
        public static string ToText(this BunkerType bunkerType)
        {
            return bunkerType.ToString();
        }
    }
}
