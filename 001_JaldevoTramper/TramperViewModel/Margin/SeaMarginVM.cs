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

        /// <summary>
        /// After a row is edited, the ports that use the margin get the margin of the window again.
        /// </summary>
        public void ReCalculateGridValue() => ReSetCellValue();

        public bool CellUseMarginReadOnly(int index) => !canModify;
    }
}
