using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public abstract class WorkMarginVM<TPort> : PortMarginVM<TPort>, IWorkMarginVM where TPort : RoutePortItem
    {
        public void ApplyMargin()
        {
            SetMargin(port => port.WorkMargin = Margin);
        }

        public void ValidateForUseMargin()
        {
        }

        public bool ValidateForUseMargin(int index) => !canModify;
    }
}
