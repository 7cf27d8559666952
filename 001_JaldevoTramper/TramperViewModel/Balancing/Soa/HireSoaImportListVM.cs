using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// The off-hire entries and owner expenses of the chosen operation, to be ticked for import.
    /// </summary>
    public class HireSoaImportListVM
    {
        public ObservableCollection<HireSoaImportOffHireViewItem> OffHireItems { get; } = new ObservableCollection<HireSoaImportOffHireViewItem>();

        public ObservableCollection<HireSoaImportOwnerExpensePortViewItem> OwnerExpenseItems { get; } = new ObservableCollection<HireSoaImportOwnerExpensePortViewItem>();
    }
}
