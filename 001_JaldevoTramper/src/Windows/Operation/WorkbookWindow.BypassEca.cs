using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Applies the custom ECA bypass to the sheet and keeps the option chosen as the user's
        /// default when the dialog asks so, as the estimation workbook does.
        /// </summary>
        private void ApplyBypassEcaOption(ISheetVM sheetVM, BypassEcaOptionDialog dialog)
        {
            if (dialog.Options == BypassEcaOptions.Custom)
            {
                sheetVM.ApplyBypassEca(dialog.BypassEcaDistance);
            }

            Jaldevo.Tramper.Windows.Estimation.BypassEcaSetting.Save(Jaldevo.Tramper.Properties.Settings.WindowsRegistryKey, dialog.Options, dialog.IsDefault);
        }
    }
}
