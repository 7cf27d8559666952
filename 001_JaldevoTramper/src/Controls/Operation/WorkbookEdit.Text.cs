/*
 * Refreshes the editor's text: UpdateText reads the bound value again from its sources, while
 * UpdateTextUI only redraws.
 */
using System.Windows.Data;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class WorkbookEdit
    {
        /// <summary>
        /// Reads the text again from the workbook.
        /// </summary>
        private void UpdateText()
        {
            // Without a multi-binding on the edit value, nothing happens.
            BindingOperations.GetMultiBindingExpression(this, BaseEdit.EditValueProperty)?.UpdateTarget();
        }

        private void UpdateTextUI()
        {
            InvalidateVisual();
        }
    }
}
