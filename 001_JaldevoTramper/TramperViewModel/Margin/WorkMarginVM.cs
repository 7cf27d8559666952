using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public abstract class WorkMarginVM<TPort> : PortMarginVM<TPort>, IWorkMarginVM where TPort : RoutePortItem
    {
        public void ApplyMargin()
        {
            SetMargin(port => port.WorkMargin = Margin);
        }

        /// <summary>
        /// After a row is edited, the ports that use the margin get the margin of the window again.
        /// </summary>
        public void ValidateForUseMargin() => ApplyMargin();

        public bool ValidateForUseMargin(int index) => !canModify;
    }
}
