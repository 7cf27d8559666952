using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The values the workbook variables apply to every sheet of the workbook.
    /// </summary>
    public class WorkbookVariables
    {
        public WorkbookVariables()
        {
            HireItems.Add(Hire);
        }

        public WorkbookVariableHireViewData Hire { get; } = new WorkbookVariableHireViewData();

        /// <summary>
        /// The hire row as the one row of the hire grid.
        /// </summary>
        public ObservableCollection<WorkbookVariableHireViewData> HireItems { get; } = new ObservableCollection<WorkbookVariableHireViewData>();

        public ObservableCollection<WorkbookVariableFreightViewItem> Freights { get; } = new ObservableCollection<WorkbookVariableFreightViewItem>();

        public WorkbookVariablePortCharge PortCharge { get; } = new WorkbookVariablePortCharge();

        public ObservableCollection<BunkerParcelItem<double?>> Bunkers { get; } = new ObservableCollection<BunkerParcelItem<double?>>();
    }
}
