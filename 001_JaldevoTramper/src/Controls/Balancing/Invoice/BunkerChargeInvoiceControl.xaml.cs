/*
 * Code-behind for a WPF invoice control that passes the user's vessel, workbook and port edits to
 * the InvoiceVM held in DataContext. It raises OpenVesselDialog, VesselListClick and
 * RefreshOperationButtonClick so the hosting code opens dialogs and refreshes. Keyboard handlers
 * let Tab step between DevExpress editors, and a first Tab on a closed popup editor opens the
 * popup. Several handlers check IsKeyboardFocusWithin, so only changes made while the user is in
 * that editor reach the view model. Every port change goes through ChangePort, which wraps the
 * view model call in BeginChangeVoyage and EndChangeVoyage.
 */
using Jaldevo.App;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Types;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// BunkerChargeInvoiceControl.xaml 的交互逻辑
    /// </summary>
    public partial class BunkerChargeInvoiceControl : UserControl
    {
        //
        // 摘要:
        //     focusNavigationDirection argument next nextDirection.
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);
        /// <summary>
        /// Registered without metadata, so the default is false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(BunkerChargeInvoiceControl));

        public event EventHandler<VesselEventArgs> OpenVesselDialog;

        public event EventHandler VesselListClick;

        public event Action RefreshOperationButtonClick;

        /// <summary>
        /// Gives null when DataContext is not an InvoiceVM. The handlers below use it without a
        /// null check, so they need an InvoiceVM set as DataContext.
        /// </summary>
        private InvoiceVM ViewModel
        {
            get
            {
                return DataContext as InvoiceVM;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return (bool)GetValue(IsReadOnlyProperty);
            }
            set
            {
                SetValue(IsReadOnlyProperty, value);
            }
        }

        public BunkerChargeInvoiceControl()
        {
            InitializeComponent();
        }

        public void FocusDetail()
        {
            deDate.Focus();
        }

        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Only a Tab coming from a BaseEdit is redirected here. Tab from any other element
                // keeps the normal WPF navigation.
                if (!(e.OriginalSource is BaseEdit editor))
                {
                    return;
                }

                // The event is marked handled, so WPF's own Tab navigation does not move focus a
                // second time.
                editor.MoveFocus(nextDirection);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Once a popup closes, focus moves on to the next control, much as a Tab would.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                if (!(sender is PopupBaseEdit popupEditor))
                {
                    return;
                }

                // With the popup closed, Tab opens it and the key is swallowed, so focus stays
                // put. With the popup open, the key is not handled here and keeps routing.
                if (!popupEditor.IsPopupOpen)
                {
                    popupEditor.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only edits made while the vessel editor has focus mark the voyage as modified.
            if (veVessel.IsKeyboardFocusWithin)
            {
                VoyageManager.SetModified(veVessel.GetValue(BaseEdit.EditValueProperty));
            }
        }

        /// <summary>
        /// A string value is passed on as it is, and a VesselItem is passed by its vesselno. Any
        /// other value, null included, changes nothing.
        /// </summary>
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is string text)
            {
                ViewModel.SetVessel(text);
                return;
            }
            if (e.NewValue is VesselItem item)
            {
                ViewModel.SetVessel(item.vesselno);
            }
        }

        // Pops up add Vessel dialog
        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // The add dialog gets the vessel currently in the editor, while edit and detail get
            // the invoice's vessel. The three calls differ only in their two flags: add uses
            // (true, false), edit (false, false) and detail (false, true).
            VesselData vessel = (VesselData)veVessel.GetValue(VesselEdit.VesselProperty);
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(vessel, true, false));
        }

        // Pops up edit Vessel dialog
        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel.m_Invoice.Vessel, false, false));
        }

        // Pops up detail dialog
        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel.m_Invoice.Vessel, false, true));
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // The typed null picks the int? overload of SetVessel.
            ViewModel.SetVessel(default(int?));
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            VesselListClick?.Invoke(sender, e);
        }

        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // A workbook value set while the editor lacks focus is ignored.
            if (!beWorkbook.IsKeyboardFocusWithin)
            {
                return;
            }
            ViewModel.SetWorkbook(e.NewValue as OperationWorkbookInfo);
        }

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            RefreshOperationButtonClick?.Invoke();
        }

        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            Window OperationListWindowXample;
            OperationListWindowXample = Window.GetWindow(this);
            WindowPosition windowPosition = new WindowPosition(OperationListWindowXample, WindowStartupLocation.CenterOwner);
            // The list window is built inside ShowWaiting and centred on the window that holds
            // this control.
            var operationListWindow = OperationListWindowXample.ShowWaiting(() =>
            {
                var window = new OperationListWindow(windowPosition, true);
                window.WindowName = "OperationListWindow";
                return window;
            });
            operationListWindow.WorkbookSelected += delegate
            {
                // Each WorkbookSelected reads the current row. The cast throws if that row is not
                // an OperationWorkbookInfo.
                OperationWorkbookInfo operationInfo = (OperationWorkbookInfo)operationListWindow.GetRowData();
                ViewModel.SetWorkbook(operationInfo);
            };
        }

        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit editor && editor.IsKeyboardFocusWithin)
            {
                ChangePort(editor, e.NewValue as IPort);
            }
        }

        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            if (sender is PortEdit editor)
            {
                // Deleting a port clears it by passing null.
                ChangePort(editor, null);
            }
        }

        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit editor)
            {
                // Unlike PortChanged, this marks the value modified whether or not the editor has
                // focus.
                VoyageManager.SetModified(editor.GetValue(BaseEdit.EditValueProperty));
            }
        }

        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PortEditButton edit))
            {
                return;
            }

            // The button's Tag links it to the PortEdit it serves. A button whose Tag is not a
            // PortEdit does nothing.
            if (edit.Tag is PortEdit portEdit)
            {
                ChangePort(portEdit, e.NewValue as IPort);
            }
        }

        private void ChangePort(PortEdit editor, IPort port)
        {
            // The finally block makes sure EndChangeVoyage still runs when SetPort throws, so each
            // Begin is always paired with an End.
            editor.BeginChangeVoyage();
            try
            {
                ViewModel.SetPort(port);
            }
            finally
            {
                editor.EndChangeVoyage();
            }
        }
    }
}
