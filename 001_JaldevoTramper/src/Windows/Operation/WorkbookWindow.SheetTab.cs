using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The name typed in the selected sheet's tab becomes the sheet's name.
        /// </summary>
        private void MstSheetTab_SelectedSheetNameChanging(object sender, EditValueChangingEventArgs e) => viewModel.RenameSheet(MstSheetTab.SelectedSheet, (string)e.NewValue);
    }
}
