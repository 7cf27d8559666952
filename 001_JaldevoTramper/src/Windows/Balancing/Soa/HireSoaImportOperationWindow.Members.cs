using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaImportOperationWindow
    {
        /// <summary>
        /// Takes the ticked off-hire entries and the owner expense ports with a ticked row, and closes with a result.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (!Import())
                return;

            OffHireItems = ViewModel.importListVM.OffHireItems.Where(item => item.IsChecked).Select(item => item.Model).ToList();
            OwnerExpenseItems = ViewModel.importListVM.OwnerExpenseItems.Where(item => item.IsChecked || item.DetailItems.Any(detail => detail.IsChecked)).Select(item => item.ExpensePort).ToList();
            DialogResult = true;
        }
    }
}
