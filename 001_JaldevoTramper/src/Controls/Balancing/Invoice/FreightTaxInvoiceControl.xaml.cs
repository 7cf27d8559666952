/*
 * This WPF user control edits a freight tax invoice and expects its DataContext to be an
 * InvoiceVM. Editor events write the chosen vessel, operation workbook and port into that view
 * model. Pressing Enter moves focus to the next editor, and popup editors get their own handling
 * so one keypress is not acted on twice. The vessel dialog, the vessel list and the operation
 * refresh are raised as events for the host to handle. The operation list window is opened here,
 * and its selection is written back to the view model.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// Interaction logic for FreightTaxInvoiceControl.xaml
    /// </summary>
    public partial class FreightTaxInvoiceControl : UserControl
    {
        /// <summary>
        /// This is null when DataContext is not an InvoiceVM, and the handlers below use it without
        /// checking, so they need an InvoiceVM DataContext.
        /// </summary>
        InvoiceVM ViewModel => DataContext as InvoiceVM;

        /// <summary>
        /// One static request is shared by every focus move, and Next follows the tab order.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        /// <summary>
        /// It is registered without metadata, so it defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(FreightTaxInvoiceControl));
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// These events are raised only when something has subscribed; otherwise the handlers
        /// simply return.
        /// </summary>
        public event EventHandler<VesselEventArgs> OpenVesselDialog;
        public event EventHandler VesselListClick;
        public event Action RefreshOperationButtonClick;

        public FreightTaxInvoiceControl()
        {
            InitializeComponent();
        }

        public void FocusDetail()
        {
            // Keyboard focus goes to the deDate editor through FocusEditor.
            deDate.FocusEditor();
        }

        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            // Only DevExpress BaseEdit sources move focus. Enter on any other element is ignored
            // and is not marked handled.
            if (!(e.OriginalSource is BaseEdit edit))
                return;

            edit.MoveFocus(nextDirection);
        }

        /// <summary>
        /// Whenever a popup closes, focus moves on to the next editor. The sender must be a
        /// PopupBaseEdit, because the result of the as-cast is used without a null check.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit).MoveFocus(nextDirection);
        }

        /// <summary>
        /// Enter on a popup editor is always marked handled so it does not bubble to
        /// StackPanel_KeyDown; focus moves here only while the popup is closed, otherwise the
        /// closed-popup handler moves it when the popup closes.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter 키를 누르면 주 Form 으로 포커스를 이동시킴
            if (e.Key == Key.Enter)
            {
                if (sender is PopupBaseEdit edit)
                {
                    if (!edit.IsPopupOpen)
                        edit.MoveFocus(nextDirection);

                    e.Handled = true;
                }
            }
        }

        //====================================================================================================
        //------> Vessel
        //====================================================================================================
        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The binding source is updated at once only while the dropdown is open. Otherwise the
            // binding's own update trigger applies.
            if (veVessel.IsPopupOpen)
                veVessel.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }

        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            // NewValue is either a typed name (a string) or a VesselItem. A string is passed to
            // ClearVessel and the handler stops there.
            var vesselName = e.NewValue as string;
            if (vesselName != null)
            {
                ViewModel.ClearVessel(vesselName);
                return;
            }

            Types.VesselItem vessel = e.NewValue as Types.VesselItem;
            // Any other value, including null, leaves the view model unchanged.
            if (vessel != null)
                ViewModel.VesselId = vessel.VesselId;
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // The vessel is built from the editor's VesselInfo before the subscriber check, so
            // ToVessel runs even when nobody is listening.
            var vessel = veVessel.VesselInfo.ToVessel();

            if (OpenVesselDialog == null) return;
            OpenVesselDialog(sender, new VesselEventArgs(vessel));
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            if (OpenVesselDialog == null) return;
            OpenVesselDialog(sender, new VesselEventArgs(ViewModel.Vessel.ToVessel()));
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            if (OpenVesselDialog == null) return;
            // Detail sends the same vessel as Edit, differing only in the extra false argument.
            OpenVesselDialog(sender, new VesselEventArgs(ViewModel.Vessel.ToVessel(), false));
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            ViewModel.VesselId = null;
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            if(VesselListClick == null)
                return;

            VesselListClick(sender, e);
        }

        //====================================================================================================
        //------> Operation
        //====================================================================================================
        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // As with the vessel editor, the workbook is written to the view model only while the
            // popup is open.
            if (beWorkbook.IsPopupOpen)
                ViewModel.OperationWorkbook = e.NewValue as Types.OperationWorkbookInfo;
        }

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            if(RefreshOperationButtonClick == null)
                return;

            RefreshOperationButtonClick();
        }

        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            Window owner = this.GetParentWindow();
            // The window position is taken from the owner window with a Manual startup location.
            WindowPosition windowPosition = owner.GetWindowPosition(WindowStartupLocation.Manual);

            // The window is built inside the owner's ShowWaiting call, with true as its second
            // argument and an empty title.
            OperationListWindow operationListWindow = owner.ShowWaiting(() =>
            {
                var window = new OperationListWindow(windowPosition, true);
                window.Title = "";
                return window;
            });

            operationListWindow.ShowDialog(() =>
            {
                // The selection is cast directly, so GetSelectedWorkbook must return an
                // OperationWorkbookInfo or null.
                ViewModel.OperationWorkbook = (Types.OperationWorkbookInfo)operationListWindow.ViewModel.GetSelectedWorkbook();
            });
        }

        //====================================================================================================
        //------> Port
        //====================================================================================================
        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as PortEdit;

            // Ports are applied only while the popup is open, so changes made while it is closed
            // do not reach ChangePort.
            if (editor != null && editor.IsPopupOpen)
                ChangePort(editor, e.NewValue as IPort);
        }

        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            var editor = sender as PortEdit;
            // Deleting a port clears it by passing null to ChangePort.
            if (editor != null)
                ChangePort(editor, null);
        }

        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as PortEdit;
            if (editor != null)
                editor.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }

        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            var sourceEditor = sender as PortEditButton;
            if (sourceEditor == null)
                return;

            // A selection from the button counts only when the button's Owner is a PortEdit.
            var owner = sourceEditor.Owner as PortEdit;
            if (owner != null)
                ChangePort(owner, e.NewValue as IPort);
        }

        private void ChangePort(PortEdit editor, IPort port)
        {
            editor.BeginRefreshPort();
            // The try/finally makes sure EndRefreshPort runs even if ViewModel.ChangePort throws,
            // so every BeginRefreshPort has a matching end.
            try
            {
                ViewModel.ChangePort(port);
            }
            finally
            {
                editor.EndRefreshPort();
            }
        }
    }
}
