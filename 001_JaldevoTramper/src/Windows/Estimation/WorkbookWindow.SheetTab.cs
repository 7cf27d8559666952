using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// A sheet tab dragged to another place moves its sheet there.
        /// </summary>
        private void StcSheetTab_SelectedSheetMove(object sender, EventArgs<int> e) => viewModel.MoveSheet((e.From, e.To));

        /// <summary>
        /// The name typed in the selected sheet's tab becomes the sheet's name.
        /// </summary>
        private void StcSheetTab_SelectedSheetNameChanging(object sender, EditValueChangingEventArgs e) => viewModel.RenameSheet(stcSheetTab.SelectedSheet, (string)e.NewValue);
    }
}
