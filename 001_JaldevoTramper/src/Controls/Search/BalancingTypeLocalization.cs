/*
 * Gives each balancing type its enum name as its display text; KeyAll returns "KeyAll".
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public static class BalancingTypeLocalization
    {
        public static string KeyAll => nameof(KeyAll);

        public static string GetLocalized(BalancingType type) => type.ToString();
    }
}
