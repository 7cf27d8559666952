using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The port charge rows of the workbook variables.
    /// </summary>
    public class WorkbookVariablePortCharge
    {
        public ObservableCollection<WorkbookVariablePortChargeViewItem> Items { get; } = new ObservableCollection<WorkbookVariablePortChargeViewItem>();
    }
}
