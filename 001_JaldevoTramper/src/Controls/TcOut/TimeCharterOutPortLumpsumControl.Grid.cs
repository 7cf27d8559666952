using System.Diagnostics;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public partial class TimeCharterOutPortLumpsumControl
    {
        private static TraceSource Logger => LoggerProvider.Get();

        /// <summary>
        /// Puts the focus in the first grid once the window shows it.
        /// </summary>
        public void InitialGrid()
        {
            this.tvDuration.Focus();
        }

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.gBunker.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// Recalculates the bunker and duration totals and shows them.
        /// </summary>
        public void CalculateConsumptionTotal()
        {
            this.ViewModel?.UpdateBunkerCalculating();
            this.ViewModel?.UpdateDurationCalculating();
            this.gBunker.RefreshData();
            this.gDuration.RefreshData();
        }
    }
}
