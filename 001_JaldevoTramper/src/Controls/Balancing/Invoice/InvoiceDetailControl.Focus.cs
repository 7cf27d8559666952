using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public partial class InvoiceDetailControl : UserControl
{
    /// <summary>
    /// Whether the focused line is a procedure line; null when no line has the focus.
    /// </summary>
    private bool? FocusedItemIsProcedure()
    {
        var item = gcDetailItems.GetRow(tvDetailItems.FocusedRowHandle) as AmountDetailViewItem;
        return item == null ? null : item.AmountDetailItemType == AmountDetailItemType.Procedure;
    }

    /// <summary>
    /// Gives the focus back to the row it was on before the line was updated.
    /// </summary>
    private void FocusOnCorrectCell(int rowHandle) => SetFocusedRowHandle(rowHandle);

    /// <summary>
    /// Puts the focus on the first editor, the detail lines.
    /// </summary>
    public void FocusFirst() => FocusDetail();
}
