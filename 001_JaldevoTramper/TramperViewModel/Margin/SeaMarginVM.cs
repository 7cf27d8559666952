using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public abstract class SeaMarginVM<TPort> : PortMarginVM<TPort>, ISeaMarginVM where TPort : RoutePortItem
    {
        protected SeaMarginVM(bool canModify)
        {
            this.canModify = canModify;
        }

        public void ReSetCellValue()
        {
            SetMargin(port => port.SeaMargin = Margin);
        }

        public void ReCalculateGridValue()
        {
        }

        public bool CellUseMarginReadOnly(int index) => !canModify;
    }
}
