/*
 * Edits a brokerage invoice as a WPF user control. Vessel and workbook choices from its editors go
 * to the form that FindForm returns. Vessel dialogs and list refreshes are handed to the host
 * through events. Enter inside an editor moves focus to the next control.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// BrokerageInvoice.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BrokerageInvoiceControl : UserControl
    {
        /// <summary>
        /// Null when the DataContext is not an InvoiceVM.
        /// </summary>
        private InvoiceVM ViewModel => DataContext as InvoiceVM;

        /// <summary>
        /// One shared request is reused for every Enter press and moves focus to the next element
        /// in tab order.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        #region Dependent Properties

        /// <summary>
        /// Registered without metadata, so the default is false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BrokerageInvoiceControl));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised by the add, edit and detail vessel buttons only when a handler is attached; the
        /// host decides how to show the dialog.
        /// </summary>
        public event EventHandler<VesselEventArgs> OpenVesselDialog;

        public BrokerageInvoiceControl()
        {
            InitializeComponent();
        }
        
        public void FocusDetail()
        {
            gteContractDetail.FocusEditor();
        }

        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here, and only when an editor derived from BaseEdit raised the
            // key.
            if (e.Key != Key.Enter) return;
            if (!(e.OriginalSource is BaseEdit edit)) return;
            edit.MoveFocus(nextDirection);
        }

        #endregion

        #region Vessel Methods

        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The value is pushed to the bound source only while the editor validates, so invalid
            // input never reaches the bound property.
            if (veVessel.IsValid())
                veVessel.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }

        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            // A string value carries a warning message, which is shown instead of selecting a
            // vessel.
            if (e.NewValue is string message)
            {
                this.FindForm().ShowWarning(message);
                return;
            }

            if (e.NewValue is VesselItem item)
                this.FindForm().SetVessel(item.Id);
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // Builds a new vessel from the editor's current value, which the dialog then opens in
            // create mode (editMode false).
            var newVessel = veVessel.GetValue().NewVessel();

            if (OpenVesselDialog == null)
                return;

            OpenVesselDialog(sender, new VesselEventArgs(newVessel, showDialog: true, editMode: false));
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            if (OpenVesselDialog == null)
                return;

            // Opens the form's active vessel with editing enabled.
            OpenVesselDialog(sender, new VesselEventArgs(this.FindForm().ActiveVessel, showDialog: true, editMode: true));
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            if (OpenVesselDialog == null) 
                return;

            // Same active vessel as the edit button, but with editMode false.
            OpenVesselDialog(sender, new VesselEventArgs(this.FindForm().ActiveVessel, showDialog: true, editMode: false));
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // Passing null clears the vessel on the form.
            this.FindForm().SetVessel(null);
        }

        #endregion

        public event EventHandler VesselListClick;

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            VesselListClick?.Invoke(sender, e);
        }

        public event Action RefreshOperationButtonClick;

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            RefreshOperationButtonClick?.Invoke();
        }

        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // A value that is not an OperationWorkbookInfo reaches SetWorkbook as null because of
            // the as cast.
            if (beWorkbook.IsValid())
                this.FindForm().SetWorkbook(e.NewValue as OperationWorkbookInfo);
        }

        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);

            // The position is read before the list window is created so the new window can be
            // placed relative to this one.
            var windowPosition = window.GetWindowPosition();

            // The list window is constructed inside ShowWaiting and returned from it.
            OperationListWindow operationListWindow = window.ShowWaiting(
                () =>
                {
                    var w = new OperationListWindow(windowPosition, false);
                    w.Title = "Operation List";
                    return w;
                }
            );

            operationListWindow.DisplayWaitIndicator(() =>
            {
                // The explicit cast throws if the chosen form's workbook is not an
                // OperationWorkbookInfo.
                this.FindForm().SetWorkbook((OperationWorkbookInfo)(operationListWindow.GetForm()).Workbook);
            });
        }
    }
}
