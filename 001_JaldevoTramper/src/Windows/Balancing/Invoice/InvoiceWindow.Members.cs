using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The messages, saving and vessel handling the invoice window's code-behind calls.
    /// </summary>
    public partial class InvoiceWindow
    {
        /// <summary>
        /// The vessel of the invoice shown.
        /// </summary>
        public VesselData ActiveVessel => ViewModel.Vessel;

        public void SetVessel(int? vesselId) => ViewModel.SetVessel(vesselId);

        public void SetWorkbook(OperationWorkbookInfo workbookInfo) => ViewModel.SetWorkbook(workbookInfo);

        private void Information(string message) => ShowMessage(message);

        private bool Question(string message) => ShowQuestion(message);

        /// <summary>
        /// Asks whether to save the changes; gives the name of the answer (Yes, No or Cancel).
        /// </summary>
        private string SaveQuestion(string message, string caption) =>
            MessageBox.Show(this, message, caption, MessageBoxButton.YesNoCancel, MessageBoxImage.Question).ToString();

        /// <summary>
        /// Warns with the message <paramref name="key" /> for <paramref name="value" />; true when
        /// the user goes on.
        /// </summary>
        private bool Warning(string key, string value) =>
            MessageBox.Show(this, string.Join(" ", key, value), Title, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK;

        private void Reload()
        {
            if (Invoice?.InvoiceId is int invoiceId)
            {
                ViewModel.LoadInvoice(invoiceId, WorkbookOpenType.Edit);
            }

            RefreshView();
        }

        /// <summary>
        /// Saves a new invoice into <see cref="FolderIdForSaveNew" />, or into the folder the user
        /// picks when none is given; false when the user cancels.
        /// </summary>
        private bool SaveNew(Action<int?> save)
        {
            if (FolderIdForSaveNew.HasValue)
            {
                save(FolderIdForSaveNew);
                return true;
            }

            SaveNewWindow saveNewWindow = SaveNewWindow.Load(null, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            if (saveNewWindow.ShowDialog() != true)
            {
                return false;
            }

            save(saveNewWindow.FolderId);
            return true;
        }

        /// <summary>
        /// Opens the vessel dialog; a saved vessel becomes the invoice's vessel.
        /// </summary>
        private void OpenVesselDialog(VesselData vessel, bool isNew, bool isReadOnly)
        {
            VesselDialog dialog = new VesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), vessel ?? new VesselData(), (vesselId, savedVessel) => ViewModel.Vessel = savedVessel, isReadOnly);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Brings the window in front of the others; <paramref name="isForce" /> also when another
        /// application is active.
        /// </summary>
        private void BringToFront(bool isForce) => ActivateWindow(isForce);

        /// <summary>
        /// The invoice <paramref name="invoiceId" />, opened as <paramref name="openType" /> says.
        /// </summary>
        public InvoiceWindow(int invoiceId, WorkbookOpenType openType, WindowPosition position)
            : this(LoadViewModel(invoiceId, openType), null, position)
        {
        }

        private static InvoiceVM LoadViewModel(int invoiceId, WorkbookOpenType openType)
        {
            var viewModel = new InvoiceVM();
            viewModel.LoadInvoice(invoiceId, openType);
            return viewModel;
        }

        /// <summary>
        /// The workbooks whose expense items the invoice is checked against.
        /// </summary>
        public System.Collections.Generic.List<OperationWorkbookInfo> OperationWorkbookInfoList { get; set; } = new System.Collections.Generic.List<OperationWorkbookInfo>();

        /// <summary>
        /// A new invoice of <paramref name="workbook" />.
        /// </summary>
        public static InvoiceWindow Load(Types.Balancing.Invoice.ISimpleInvoice invoice, WindowPosition position, OperationWorkbookInfo workbook)
        {
            var window = Create(invoice, position);
            if (workbook is not null)
            {
                window.SetWorkbook(workbook);
            }

            return window;
        }

        public Types.Balancing.Invoice.InvoiceItem GetInvoiceItem() => Types.Balancing.Invoice.InvoiceItemExtensions.ToInvoiceItem(Invoice);

        /// <summary>
        /// The third-party control works on the invoice's third-party data.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == DataContextProperty)
                ucThirdParty.SetBinding(DataContextProperty, new System.Windows.Data.Binding(nameof(InvoiceVM.ThirdParty)));
        }
    }
}
