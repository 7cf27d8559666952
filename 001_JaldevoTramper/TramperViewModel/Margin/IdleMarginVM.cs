using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public abstract class IdleMarginVM<TPort> : PortMarginVM<TPort>, IIdleMarginVM where TPort : RoutePortItem
    {
        public abstract void SynchronizeMargin();

        /// <summary>
        /// After a port's use of the margin changes, the ports that use it get the margin of the window.
        /// </summary>
        public void SynchronizeUseMargin() => SynchronizeMargin();

        public bool IsReadOnlyRow(int index) => !canModify;
    }
}
