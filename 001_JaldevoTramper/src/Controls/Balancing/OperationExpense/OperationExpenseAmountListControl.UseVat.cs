/*
 * Passes the use-VAT editor's new value to the view model.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public partial class OperationExpenseAmountListControl : UserControl
    {
        private void CeUseVat_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null or unchecked value counts as false, and nothing happens while there is no
            // view model.
            ViewModel?.UseVatChanged(e.NewValue as bool? == true);
        }
    }
}
