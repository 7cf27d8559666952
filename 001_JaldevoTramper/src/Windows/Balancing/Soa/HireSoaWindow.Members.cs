using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaWindow
    {
        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />.
        /// </summary>
        private static void RestoreWindowPosition(WindowPosition windowPosition, BaseWindow window) => window.Position = windowPosition;

        /// <summary>
        /// Closes the window without asking to save.
        /// </summary>
        private void ForceCloseWindow()
        {
            Closing -= WHireSoa_Closing;
            Close();
        }

        /// <summary>
        /// Asks the folder a new statement is saved into and saves it there; false when the user declines.
        /// </summary>
        private bool SaveNew(Action<int> save)
        {
            var window = SaveNewWindow.Load(FolderIdForSaveNew, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            if (window.ShowDialog() != true || !window.SelectedFolderId.HasValue)
            {
                return false;
            }

            save(window.SelectedFolderId.Value);
            return true;
        }

        /// <summary>
        /// The window a dialog of this window is owned by, placed at <paramref name="startupLocation" />.
        /// </summary>
        private WindowPosition GetWindowOwner(WindowStartupLocation startupLocation) => new WindowPosition(this, startupLocation);

        private void ExportSaveFileDialog(DevExpress.XtraReports.UI.XtraReport report, DevExpress.XtraPrinting.ExportFormat exportFormat, bool showExportLogo) =>
            ExportCommand.ShowExport(this, report, exportFormat, false);

        /// <summary>
        /// Exports the report under <paramref name="fileName" /> and opens a new mail to <paramref name="mailTo" /> with it attached.
        /// </summary>
        private void SendDocumentToOsrs(DevExpress.XtraReports.UI.XtraReport report, string fileName, string mailTo, DevExpress.XtraPrinting.ExportFormat exportFormat, bool showExportLogo)
        {
            report.DisplayName = fileName;
            report.ExportAndMail(fileName, fileName, null, mailTo, exportFormat, true, false);
        }

        /// <summary>
        /// Opens the windows the statement's rows lead to.
        /// </summary>
        private static class WindowLauncher
        {
            public static Operation.WorkbookWindow OpenOperation(int operationWorkbookId, Window pivotWindow, WorkbookOpenType? openType, bool isStartOperation) =>
                Operation.WorkbookWindow.OpenWorkbook(operationWorkbookId, pivotWindow, openType, isStartOperation);
        }

        private void SetEditable(bool isEditable) => ViewModel.SetEditable(isEditable);

        /// <summary>
        /// The warnings the window shows.
        /// </summary>
        private static class MessageDialog
        {
            /// <summary>
            /// Shows the warning; <paramref name="afterCloseAction" /> runs once it is closed.
            /// </summary>
            public static MessageBoxResult ShowWarningDialog(string message, string title = null, Action afterCloseAction = null)
            {
                var result = System.Windows.MessageBox.Show(message, title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                afterCloseAction?.Invoke();
                return result;
            }
        }

        /// <summary>
        /// The workbooks whose expense items the statement's invoices are checked against.
        /// </summary>
        public System.Collections.Generic.List<OperationWorkbookInfo> OperationWorkbookInfoList { get; set; } = new System.Collections.Generic.List<OperationWorkbookInfo>();

        /// <summary>
        /// A new statement of <paramref name="workbook" />'s time charter.
        /// </summary>
        public static HireSoaWindow Load(Types.Balancing.Soa.HireSoa soa, System.Collections.Generic.List<Types.Balancing.Soa.HireSoaInvoice> invoices, WindowPosition windowPosition, OperationWorkbookInfo workbook)
        {
            var window = CreateNew(soa, invoices, windowPosition);
            if (workbook is not null)
            {
                window.OperationWorkbookInfoList.Add(workbook);
            }

            return window;
        }

        public System.Collections.Generic.List<Types.Balancing.Soa.HireSoaInvoice> GetInvoiceItemList() => GetLoadedInvoices();

        /// <summary>
        /// The invoice controls work on the statement's selected invoice; the invoice list follows the statement's invoices.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property != DataContextProperty)
                return;

            ucSoaInvoiceDetail.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(HireSoaVM.SelectedInvoiceVM)));
            ucHireSoaInvoiceOutput.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(HireSoaVM.SelectedInvoiceVM)));
            ucThirdParty.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(HireSoaVM.SelectedInvoiceVM) + "." + nameof(HireSoaInvoiceVM.ThirdParty)));

            if (e.OldValue is HireSoaVM oldViewModel)
                oldViewModel.PropertyChanged -= ViewModel_InvoicesChanged;
            if (e.NewValue is HireSoaVM newViewModel)
            {
                newViewModel.PropertyChanged += ViewModel_InvoicesChanged;
                ViewModel_InvoicesChanged(newViewModel, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));
            }
        }

        /// <summary>
        /// The invoice list shows the statement's invoices, on the selected one.
        /// </summary>
        private void ViewModel_InvoicesChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var viewModel = (HireSoaVM)sender;
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(HireSoaVM.InvoiceList))
                ucSoaInvoiceList.SoaInvoices = new System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM>(viewModel.InvoiceList);
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(HireSoaVM.SelectedInvoiceVM))
                ucSoaInvoiceList.CurrentInvoice = viewModel.SelectedInvoiceVM;
        }
    }
}
