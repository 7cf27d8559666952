/*
 * Shows one balancing row in the preview by handing it to the inherited Item.
 */
using Jaldevo.Tramper.Types.Balancing;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    public class BalancingPreviewVM : PreviewVM<BalancingItem>
    {
        public void Load(BalancingItem balancingItem) => Item = balancingItem;
    }
}
