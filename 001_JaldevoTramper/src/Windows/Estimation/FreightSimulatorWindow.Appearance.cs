/*
 * Leaves every grid cell's appearance unchanged, because the handler does nothing.
 */
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class FreightSimulatorWindow
    {
        private void TvView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
        }
    }
}
