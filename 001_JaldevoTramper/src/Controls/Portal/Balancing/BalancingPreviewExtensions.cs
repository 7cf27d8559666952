/*
 * Lets callers set a BalancingPreviewControl's shown item through SetItem, which only assigns
 * Item.
 */
using Jaldevo.Tramper.Controls.Portal.Preview;
using Jaldevo.Tramper.Types.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class BalancingPreviewExtensions
    {
        public static void SetItem(this BalancingPreviewControl preview, BalancingItem item) => preview.Item = item;
    }
}
