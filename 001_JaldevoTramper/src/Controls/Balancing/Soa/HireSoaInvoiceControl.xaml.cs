using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

public partial class HireSoaInvoiceDetailControl
{
    /// <summary>
    /// Scans from the last visible row upward and returns the first row not yet tied to a bill, or
    /// null when every row is billed or the grid is empty.
    /// </summary>
    private int? GetFocusableOwnerExpenseLastRowHandle()
    {
        for (var rowHandle = gcOwnerExpense.VisibleRowCount - 1; rowHandle >= 0; rowHandle--)
        {
            if (tlvOwnerExpense.GetNodeByRowHandle(rowHandle) is not TreeListNode rowNode)
                continue;
            if (rowNode.Content is not HireSoaOwnerExpenseViewItem hireSoaOwnerExpenseViewItem)
                continue;
            // A row with no stored expense is new and stays editable; only a stored expense
            // carrying a bill id is skipped.
            if (hireSoaOwnerExpenseViewItem.DbHireSoaOwnerExpense != null && hireSoaOwnerExpenseViewItem.DbHireSoaOwnerExpense.HireSoaBillId.HasValue)
                continue;

            return rowNode.RowHandle;
        }

        return null;
    }
    
    private GridColumn GetFocusableOwnerExpenseLastColumn(int rowHandle)
    {
        if (gcOwnerExpense.GetRow(rowHandle) is not HireSoaOwnerExpenseViewItem hireSoaOwnerExpenseViewItem)
            return null;
        // A new row without a stored expense focuses the VAT rate column, while a stored unbilled
        // one focuses the workbook column.
        if (hireSoaOwnerExpenseViewItem.DbHireSoaOwnerExpense == null)
            return gcOwnerExpenseVatRate;

        var hireSoaBillId = hireSoaOwnerExpenseViewItem.DbHireSoaOwnerExpense.HireSoaBillId;
        return hireSoaBillId.HasValue ? null : gcOwnerExpenseWorkbook;
    }
}
