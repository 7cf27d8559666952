using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation workbook.
    /// </summary>
    public class WorkbookVM
    {
        public ObservableCollection<ISheet> Sheets { get; } = new ObservableCollection<ISheet>();

        public ISheet SelectedSheet { get; set; }
    }
}
