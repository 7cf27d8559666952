using System.IO;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The answer of <see cref="ConfirmClose" /> that keeps the window open.
        /// </summary>
        private const string CancelClose = nameof(MessageBoxResult.Cancel);

        /// <summary>
        /// Asks whether a modified workbook is saved before the window closes: Yes saves, No
        /// closes without saving, Cancel keeps the window open. An unmodified workbook closes
        /// without asking.
        /// </summary>
        private string ConfirmClose()
        {
            if (!viewModel.IsModified)
                return nameof(MessageBoxResult.No);

            var result = MessageBox.Show(this, "Do you want to save the changes?", Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
                Save(false);

            return result.ToString();
        }

        /// <summary>
        /// Shows the values of the selected sheet again.
        /// </summary>
        private void UpdateSheetInfo() => UpdateSheetViews();

        /// <summary>
        /// Opens the help as the ribbon's help button does.
        /// </summary>
        private void HTMLHelp() => BbiHelp_ItemClick(this, null);

        /// <summary>
        /// Saves the workbook under the name and folder the user gives; nothing is saved when the
        /// window is closed without a folder.
        /// </summary>
        private void SaveWorkbookAs()
        {
            var saveNew = CreateSaveNewWindow();
            if (saveNew.ShowDialog() == true && saveNew.FolderId.HasValue)
                new SaveNewWorkbookHandler { saveNew = saveNew, Workbook = this }.SaveNewWorkbook();
        }

        /// <summary>
        /// Gives up the workbook of the closed window: nothing more is edited in it.
        /// </summary>
        private static void CloseSelectedProjectItem(WorkbookVM workbookVM) => workbookVM.ReleaseAndStop();

        /// <summary>
        /// Copies the workbook's file to the backup folder.
        /// </summary>
        private static void PerformAutoBackup(WorkbookVM workbookVM)
        {
            if (File.Exists(workbookVM.FileName))
                WorkbookBackup.BackupFile(workbookVM.FileName);
        }

        private static void DeleteAutoBackupFile(WorkbookVM workbookVM)
        {
            if (workbookVM.FileName != null)
                WorkbookBackup.DeleteBackupFile(workbookVM.FileName);
        }

        /// <summary>
        /// A vessel dialog, not yet shown, for the vessel as a new one; the saved vessel goes into
        /// the workbook.
        /// </summary>
        private VesselDialog OpenAddVessel(VesselData vesselData) =>
            new VesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), vesselData, ApplyVesselData, false);

        /// <summary>
        /// A vessel dialog, not yet shown, that edits the vessel; the saved vessel goes into the
        /// workbook.
        /// </summary>
        private VesselDialog OpenModifyVessel(VesselData vesselData) =>
            new VesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), vesselData, ApplyVesselData, false);

        /// <summary>
        /// The hire SOA's vessel dialog, not yet shown, with the vessel's details.
        /// </summary>
        private VesselDialog OpenVesselDetailForHireSoa(VesselData vesselData, bool isReadOnly) =>
            VesselDialog.CreateHireSoaVesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), vesselData, isReadOnly);

        /// <summary>
        /// Asks whether a vessel is added to a sheet that has none.
        /// </summary>
        private bool CheckVesselNull() => this.Confirm("The sheet has no vessel. Do you want to add one?");

        /// <summary>
        /// Starts an operation from the time charter sheet through the start-operation window,
        /// under the name given as its voyage number; a loaded contract goes with it.
        /// </summary>
        private bool ShowOperationWindow(string voyageNumber, TimeCharterSheet sheet, Types.Contract.IContract contract, VesselData vessel)
        {
            var vm = new ToOperationVM { WorkbookId = viewModel.WorkbookId ?? 0, Workbook = viewModel.ActiveSheet, Vessel = vessel ?? sheet.VesselData, VoyageNumber = voyageNumber };
            if (contract != null)
                vm.AddContractItem(ContractType.TimeCharter);
            return StartOperation(vm);
        }

        /// <summary>
        /// Adds a copy of the sheet to the workbook and brings the window to the front.
        /// </summary>
        private void OpenDuplicateWindow(ISheetVM sheetVM, bool isNewWorkbook, bool convertMode)
        {
            viewModel.duplicateSheet(sheetVM.Sheet, isNewWorkbook, convertMode);
            Activate();
        }
    }
}
