/*
 * Gives a balancing type as its enum member name; null gives an empty string.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing;

public static class BalancingTypeFormatter
{
    public static string Format(BalancingType? balancingType)
    {
        return balancingType?.ToString() ?? string.Empty;
    }
}
