using System.Linq;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    public partial class AttachmentControl
    {
        public Attachment SelectedAttachment => gcGrid.CurrentItem as Attachment;

        /// <summary>
        /// Shows <paramref name="value" /> on the select-all box; null shows whether every listed file is ticked.
        /// </summary>
        private void SetCheckAll(bool? value)
        {
            if (cbCheckAll == null)
                return;
            cbCheckAll.EditValue = value ?? (itemsSelected.Count > 0 && itemsSelected.Values.All(selected => selected));
        }

        /// <summary>
        /// Hides the files whose name or remark does not contain the searched text.
        /// </summary>
        private void GcGrid_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (!(gcGrid.GetRowByListIndex(e.ListSourceRowIndex) is Attachment attachment))
                return;
            bool nameMatches = string.IsNullOrEmpty(searchName) || (attachment.Name ?? string.Empty).Contains(searchName);
            bool remarkMatches = string.IsNullOrEmpty(searchRemark) || (attachment.Remark ?? string.Empty).Contains(searchRemark);
            e.Visible = nameMatches && remarkMatches;
            e.Handled = true;
        }
    }
}
