using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Row of one expense of an owner expense port that can be ticked for import.
    /// </summary>
    public class HireSoaImportOwnerExpenseDetailViewItem
    {
        public HireSoaImportOwnerExpenseDetailViewItem(HireSoaOwnerExpense model)
        {
            Model = model;
        }

        public HireSoaOwnerExpense Model { get; }

        public bool IsChecked { get; set; }

        public string Item => Model.Item;

        public string Account => Model.Account;

        public double? Amount => Model.Amount;
    }
}
