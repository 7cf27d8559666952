using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The remark of a sheet, edited in a remark dialog.
    /// </summary>
    public class RemarkControl
    {
        public ISheetVM Sheet { get; set; }

        /// <summary>
        /// A remark dialog, not yet shown, on the sheet's remark; when it closes with OK the
        /// remark goes back into the sheet.
        /// </summary>
        public RemarkDialog ToSheetDialog(WindowPosition windowPosition)
        {
            var dialog = new RemarkDialog(Sheet?.Sheet?.Note, windowPosition);
            dialog.Closed += (sender, e) =>
            {
                if (dialog.DialogResult == true && Sheet?.Sheet != null)
                    Sheet.Sheet.Note = dialog.Remark;
            };
            return dialog;
        }
    }
}
