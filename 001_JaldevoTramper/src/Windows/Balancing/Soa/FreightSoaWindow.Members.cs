using System;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaWindow
    {
        /// <summary>
        /// Closes the window without asking to save.
        /// </summary>
        private void CloseWithoutConfirmation()
        {
            Closing -= WFreightSoa_Closing;
            Close();
        }

        /// <summary>
        /// Shows the message; <paramref name="onClosed" /> runs once it is closed.
        /// </summary>
        private void ShowQuestionWith(string message, string caption, Action onClosed)
        {
            System.Windows.MessageBox.Show(this, message, caption ?? Title, MessageBoxButton.OK, MessageBoxImage.Information);
            onClosed?.Invoke();
        }

        /// <summary>
        /// Asks yes, no or cancel; the answer's text, or null when the box is dismissed.
        /// </summary>
        private string ShowMessageWithCancel(string message, string caption)
        {
            switch (System.Windows.MessageBox.Show(this, message, caption, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
            {
                case MessageBoxResult.Yes:
                    return UIText.ShowInvoiceMessageBoxYesText;
                case MessageBoxResult.No:
                    return UIText.ShowInvoiceMessageBoxNoText;
                case MessageBoxResult.Cancel:
                    return UIText.ShowInvoiceMessageBoxCancelText;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Asks the folder a new statement is saved into and saves it there; false when the user declines.
        /// </summary>
        private bool ShowSaveNewWindow(Action<int> save)
        {
            var window = SaveNewWindow.Load(FolderIdForSaveNew, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            if (window.ShowDialog() != true || !window.SelectedFolderId.HasValue)
            {
                return false;
            }

            save(window.SelectedFolderId.Value);
            return true;
        }

        private static void ShowChangedExceptionMessage(BaseWindow owner, Exception exception) => owner.ShowErrorMessage(exception);

        private void ShowExportWindow(XtraReport report, ExportFormat exportFormat, bool showExportLogo) =>
            ExportCommand.ShowExport(this, report, exportFormat, false);

        /// <summary>
        /// Exports the report under <paramref name="fileName" /> and opens a new mail to <paramref name="mailTo" /> with it attached.
        /// </summary>
        private static void ShowExportAndAttachToMail(Window owner, XtraReport report, string fileName, string mailTo, ExportFormat exportFormat, bool showExportLogo)
        {
            report.DisplayName = fileName;
            report.ExportAndMail(fileName, fileName, null, mailTo, exportFormat, true, false);
        }

        /// <summary>
        /// The window a dialog of this window is owned by, placed at <paramref name="startupLocation" />.
        /// </summary>
        private WindowPosition GetForegroundWindow(WindowStartupLocation startupLocation) => new WindowPosition(this, startupLocation);

        /// <summary>
        /// The invoice controls work on the statement's selected invoice; the invoice list follows the statement's invoices.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property != DataContextProperty)
                return;

            ucSoaInvoiceDetail.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(FreightSoaVM.SelectedInvoice)));
            ucFreightSoaInvoiceOutput.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(FreightSoaVM.SelectedInvoice)));
            ucThirdParty.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(FreightSoaVM.SelectedInvoice) + "." + nameof(FreightSoaInvoiceVM.ThirdParty)));

            if (e.OldValue is FreightSoaVM oldViewModel)
                oldViewModel.PropertyChanged -= ViewModel_InvoicesChanged;
            if (e.NewValue is FreightSoaVM newViewModel)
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
            var viewModel = (FreightSoaVM)sender;
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(FreightSoaVM.Invoices))
                ucSoaInvoiceList.SoaInvoices = new System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM>(viewModel.Invoices);
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(FreightSoaVM.SelectedInvoice))
                ucSoaInvoiceList.CurrentInvoice = viewModel.SelectedInvoice;
        }
    }
}
