/*
 * A modal dialog that first asks for a scan file source, then shows the file's name and size,
 * parses it once the window has rendered, and lets the user edit invoice fields, with Enter moving
 * focus like Tab. All state sits in the ScanInvoiceVM held as DataContext. The static Open method
 * returns the window only after OK, and callers then read Invoice, Soa, Attachment and
 * IsExistingFile from it.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Analyze;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Analyze;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Analyze
{
    /// <summary>
    /// ScanInvoiceWindow.xaml 的互動邏輯
    /// </summary>
    public partial class ScanInvoiceWindow : BaseWindow
    {
        /// <summary>
        /// Assigned only in BtnOk_Click, so for a window returned by Open it holds the result of
        /// BuildInvoice.
        /// </summary>
        public IInvoice Invoice { get; private set; }

        public BaseSoa Soa => ViewModel.Soa;

        public Attachment Attachment => ViewModel.Attachment;

        public bool IsExistingFile => ViewModel.ScanFile.IsExisting;

        /// <summary>
        /// Shared by every focus move; Wrapped makes moving past the last focusable element go back
        /// to the first.
        /// </summary>
        readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Returns null until the constructor assigns DataContext, so members that use it must not
        /// run earlier.
        /// </summary>
        ScanInvoiceVM ViewModel => (ScanInvoiceVM)DataContext;

        public static ScanInvoiceWindow Open(WindowPosition windowPosition, InvoiceType? invoiceType = null, ArApType? arApType = null, System.Collections.ObjectModel.ObservableCollection<Attachment> attachments = null)
        {
            var source = ScanFileSourceSelectionWindow.Select(windowPosition, attachments, AppTexts.SelectJobFileSource);
            // If source selection returns null, no window is created and the caller gets null.
            if (source == null) return null;

            var window = new ScanInvoiceWindow(
                new ScanInvoiceVM(source, invoiceType, arApType),
                windowPosition);
            // ShowDialog blocks until the window closes; Escape, the error path and any close
            // without OK all give null here.
            return window.ShowDialog() == true ? window : null;
        }

        ScanInvoiceWindow(ScanInvoiceVM viewModel, WindowPosition windowPosition)
        {
            InitializeComponent();
            // Parsing is started from ContentRendered so the window is on screen before the
            // asynchronous work begins.
            ContentRendered += OnContentRendered;

            tbFileSize.Text = FileHelper.GetFileSizeDisplayText(viewModel.ScanFile.File.FileSize);

            windowPosition.InitializeWindow(this);
            DataContext = viewModel;

            tbFileName.Text = viewModel.ScanFile.File.FileName;
        }

        async void OnContentRendered(object sender, EventArgs e)
        {
            try
            {
                await ViewModel.ParseFileAsync();
            }
            catch (Exception ex)
            {
                // A parse failure is reported and the dialog closes without a result.
                HandleError(ex);
                Close();
            }
        }

        void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        void PopupEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            var p = sender as DevExpress.Xpf.Editors.PopupBaseEdit;
            // When a popup closes, focus moves on to the next control.
            p.MoveFocus(nextDirection);
        }

        void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var p = sender as DevExpress.Xpf.Editors.PopupBaseEdit;
                if (p?.IsPopupOpen == true)
                {
                    // Closing the popup raises PopupClosed, which moves focus; Handled stops the
                    // Enter press from doing anything else.
                    p.ClosePopup();
                    e.Handled = true;
                }
            }
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter on any element other than a popup editor acts like Tab, and the event is
                // marked handled even when the source is not a UIElement.
                var p = e.OriginalSource as DevExpress.Xpf.Editors.PopupBaseEdit;
                if (p == null)
                {
                    var s = e.OriginalSource as UIElement;
                    if (s != null)
                    {
                        s.MoveFocus(nextDirection);
                    }
                    e.Handled = true;
                }
            }
        }

        async void BtnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await this.ShowWaitingAsync(() => ViewModel.OpenFileAsync());
            }
            catch (Exception ex)
            {
                // Unlike a parse failure, an error while opening the file leaves the dialog open.
                HandleError(ex);
            }
        }

        private void VeVessel_VesselChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A VesselItem picked from the list sets the id, while text typed into the editor is
            // stored as the vessel name.
            if (e.NewValue is VesselItem s)
                ViewModel.VesselId = s.VesselId;
            else if (e.NewValue is string name)
                ViewModel.Vessel = name;
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            var invoice = ViewModel.SimpleInvoice;

            var vessel = invoice?.GetVessel();
            // The details window opens read-only, and only when the invoice already resolves to a
            // vessel.
            if (vessel != null)
                OpenVesselWindow(invoice.GetVessel(), true);
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            var vessel = veVessel.VesselItems.Current;

            OpenVesselWindow(vessel, false);
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            ViewModel.VesselId = null;
        }

        private void OpenVesselWindow(VesselData vessel, bool isReadOnly)
        {
            var vesselWindow = VesselWindow.OpenWindow(this, vessel, isReadOnly);

            // On close, the window's VesselId is copied to the view model, so a null id clears the
            // current vessel.
            vesselWindow.Closed += (v, ev) =>
            {
                var vesselId = vesselWindow.VesselId;
                if (vesselId == null)
                    ViewModel.VesselId = null;
                else
                    ViewModel.VesselId = vesselWindow.VesselId.Value;
            };
        }

        void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The invoice is built before DialogResult is set, because setting it ends ShowDialog
            // in Open.
            Invoice = ViewModel.BuildInvoice();
            DialogResult = true;
        }
    }
}
