using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public abstract class IdleMarginVM<TPort> : PortMarginVM<TPort>, IIdleMarginVM where TPort : RoutePortItem
    {
        public abstract void SynchronizeMargin();

        public void SynchronizeUseMargin()
        {
        }

        public bool IsReadOnlyRow(int index) => !canModify;
    }
}
