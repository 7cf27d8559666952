/*
 * Names a balancing type through BalancingTypeFormatter.Format; null gives an empty string.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class BalancingTypeProvider
    {
        public static string GetName(BalancingType? balancingType) => BalancingTypeFormatter.Format(balancingType);
    }
}
