using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class TypeDisplayTextExtensions
    {
        /// <summary>
        /// The balancing type's name; null when there is no type.
        /// </summary>
        public static string DisplayText(this BalancingType? type)
        {
            return type?.ToString();
        }

        public static string DisplayText(this SheetType type)
        {
            return type.ToString();
        }

        public static string GetDescripton(this SheetType? type) => type?.DisplayText();
    }
}
