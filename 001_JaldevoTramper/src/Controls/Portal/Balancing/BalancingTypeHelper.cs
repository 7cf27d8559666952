/*
 * Passes the type to BalancingTypeFormatter.Format: the member name, or an empty string for null.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class BalancingTypeHelper
    {
        public static string GetBalancingTypeText(BalancingType? balancingType)
        {
            return BalancingTypeFormatter.Format(balancingType);
        }
    }
}
