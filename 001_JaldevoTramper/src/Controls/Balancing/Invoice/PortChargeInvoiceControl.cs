/*
 * Code-behind for a port-charge invoice editor that passes events from its vessel, workbook and
 * port editors to an InvoiceVM read from DataContext. It also raises its own events so a host can
 * open vessel dialogs, show a vessel list or refresh operations. Tab handling moves focus to the
 * next field, and closes an open popup before anything else. Vessel and workbook choices made in
 * an open popup go to the view model straight away. Each port change is wrapped in
 * BeginChangingPort and EndChangingPort calls on its editor.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Invoice {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DevExpress.Xpf.Editors;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Converters;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
    using Jaldevo.Tramper.Windows.Balancing.Invoice;
    using Jaldevo.Tramper.Windows.Operation;
    
    
    /// <summary>
    /// Interaction logic for PortChargeInvoiceControl.xaml
    /// </summary>
    public partial class PortChargeInvoiceControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        /// <summary>
        /// Registered without metadata, so the default is false and the editors start editable.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsReadOnlyProperty = System.Windows.DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(PortChargeInvoiceControl));
        
        /// <summary>
        /// One shared request that every handler below reuses to move focus to the next tab stop.
        /// </summary>
        private static readonly System.Windows.Input.TraversalRequest nextDirection = new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next);

        /// <summary>
        /// Null when DataContext is not an InvoiceVM. The handlers below use it without checking,
        /// so they assume the view model is already set.
        /// </summary>
        private InvoiceVM ViewModel => DataContext as InvoiceVM;

        public bool IsReadOnly {
            get {
                return (bool)GetValue(IsReadOnlyProperty);
            }
            set {
                SetValue(IsReadOnlyProperty, value);
            }
        }
        
        public PortChargeInvoiceControl() {
            InitializeComponent();
        }
        
        public void FocusDetail() {
            deDate.Focus();
        }
        /// <summary>
        /// A Tab pressed inside a BaseEdit moves focus here. Marking it handled stops the default
        /// tab navigation from also running. Other keys and sources pass through untouched.
        /// </summary>
        private void StackPanel_KeyDown(object sender, KeyEventArgs e) {
            if ((e.Key == Key.Tab) && (((e.OriginalSource as BaseEdit)) != null)) {
                (e.OriginalSource as BaseEdit).MoveFocus(nextDirection);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Moves on to the next field once a selection popup closes.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e) {
            (sender as PopupBaseEdit).MoveFocus(nextDirection);
        }
        /// <summary>
        /// With a popup open, Tab only closes the popup and is swallowed. With the popup closed,
        /// Tab is left for the other handlers.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e) {
            if ((e.Key == Key.Tab)) {
                PopupBaseEdit edit = (sender as PopupBaseEdit);
                if (((edit != null) 
                            && edit.IsPopupOpen)) {
                    edit.ClosePopup();
                    e.Handled = true;
                }
            }
        }

        public event EventHandler<VesselEventArgs> OpenVesselDialog;

        /// <summary>
        /// While the popup is open, the edit value is written to the bound source at once rather
        /// than at the binding's normal update time.
        /// </summary>
        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            if (this.veVessel.IsPopupOpen) {
                this.veVessel.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
            }
        }
        
        /// <summary>
        /// The new value may be a string, which is shown as an alert and stops here. It may be a
        /// VesselItem, whose Id is set on the view model. Any other value is ignored.
        /// </summary>
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e) {
            string message = (e.NewValue as string);
            if ((message != null)) {
                ViewModel.AlertMessage(message);
                return;
            }
            VesselItem vessel = (e.NewValue as VesselItem);
            if( vessel != null )
                ViewModel.SetVessel(vessel.Id);
        }
        
        /// <summary>
        /// The new vessel data comes from the editor and goes to subscribers. Without subscribers,
        /// nothing happens.
        /// </summary>
        private void VeVessel_AddButtonClick(object sender, EventArgs e) {
            VesselData vessel = veVessel.Editor.MakeNewData();
            EventHandler<VesselEventArgs> handler = this.OpenVesselDialog;
            if( handler != null )
                handler(sender, new VesselEventArgs(vessel, true, false));
        }
        
        /// <summary>
        /// Sends the view model's current vessel. It differs from the detail button only in the
        /// omitted third argument.
        /// </summary>
        private void VeVessel_EditButtonClick(object sender, EventArgs e) {
            EventHandler<VesselEventArgs> handler = this.OpenVesselDialog;
            if( handler != null )
                handler(sender, new VesselEventArgs(ViewModel.Vessel, true));
        }
        
        private void VeVessel_DetailButtonClick(object sender, EventArgs e) {
            EventHandler<VesselEventArgs> handler = this.OpenVesselDialog;
            if( handler != null )
                handler(sender, new VesselEventArgs(ViewModel.Vessel, true, true));
        }
        
        /// <summary>
        /// Clearing the editor removes the vessel by passing null.
        /// </summary>
        private void VeVessel_ClearButtonClick(object sender, EventArgs e) {
            ViewModel.SetVessel(null);
        }
        
        public event EventHandler VesselListClick;

        private void BtnVesselList_Click(object sender, RoutedEventArgs e) {
            EventHandler handler = this.VesselListClick;
            if( handler != null )
                handler(sender, e);
        }
        
        /// <summary>
        /// Only workbook changes made while the popup is open reach the view model.
        /// </summary>
        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e) {
            if (this.beWorkbook.IsPopupOpen) {
                ViewModel.ChangeWorkbook(e.NewValue as OperationWorkbookInfo);
            }
        }

        public event Action RefreshOperationButtonClick;

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e) {
            this.RefreshOperationButtonClick?.Invoke();
        }
        
        /// <summary>
        /// Computes the position once, centred on the owning window. The list window is built
        /// inside the ShowWaiting factory. The callback given to ShowDialog hands the chosen
        /// workbook info to the view model.
        /// </summary>
        private void BtnOperationList_Click(object sender, RoutedEventArgs e) {
            WindowPosition windowPosition;
            {
                Window wndOwner = Window.GetWindow(this);
                windowPosition = wndOwner.MakePosition(WindowStartupLocation.CenterOwner);
            }
            var operationListWindow = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting<Jaldevo.Tramper.Windows.Operation.OperationListWindow>(Window.GetWindow(this), () => {
                Jaldevo.Tramper.Windows.Operation.OperationListWindow wnd = new Jaldevo.Tramper.Windows.Operation.OperationListWindow(windowPosition, true);
                wnd.DataContext = new Jaldevo.Tramper.ViewModel.Portal.ModalOperationListVM(wnd);
                return wnd;
            }); 
            operationListWindow.ShowDialog( () => {
                ViewModel.ChangeWorkbook(operationListWindow.TheSelectedInfo);
            });              
        }
        
        /// <summary>
        /// Only selections made from the open popup go through ChangePort.
        /// </summary>
        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e) {
            PortEdit editor = ( sender as PortEdit );
            if( editor != null && editor.IsPopupOpen )
                ChangePort( editor, e.NewValue as Jaldevo.Types.IPort );
        }
        
        /// <summary>
        /// Deleting the port clears it by passing null.
        /// </summary>
        private void PePort_PortDeleting(object sender, EventArgs e) {
            PortEdit editor = ( sender as PortEdit );
            if( editor != null )
                ChangePort( editor, null );
        }

        /// <summary>
        /// Unlike the vessel editor, every port edit value change is written to the source, whether
        /// or not the popup is open.
        /// </summary>
        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            PortEdit editor = ( sender as PortEdit );
            if( editor != null )
                editor.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }

        /// <summary>
        /// The pattern match skips the change when the sender is not a PortEditButton or its editor
        /// is not a PortEdit.
        /// </summary>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e) {
            if( (sender as PortEditButton)?.Editor is PortEdit editor )
                ChangePort( editor, e.NewValue as Jaldevo.Types.IPort );
        }

        /// <summary>
        /// The finally block makes sure EndChangingPort runs even if SetPort throws. Without it,
        /// the editor would stay inside its Begin/End bracket.
        /// </summary>
        private void ChangePort( PortEdit editor, Jaldevo.Types.IPort port )
        {
            editor.BeginChangingPort();
            try
            {
                ViewModel.SetPort( port );
            }
            finally
            {
                editor.EndChangingPort();
            }
        }
    }
}
