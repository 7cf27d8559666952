using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The contracts of a sheet, as its contract detail list shows them.
    /// </summary>
    public class ContractDetailViewData
    {
        public ObservableCollection<ContractDetailViewItem> ViewItems { get; } = new ObservableCollection<ContractDetailViewItem>();
    }
}
