/*
 * A WPF user control for the charter-party part of a contract that mostly relays its child
 * editors' events to a host instead of changing data itself. Combo box, check box, date and vessel
 * editors raise typed events only when the change comes from the user, meaning keyboard focus is
 * inside the editor, so changes made by bindings or code stay silent. A handler for these events
 * can throw to veto the edit: the exception is shown and the change cancelled. Enter-key and
 * popup-close handlers walk focus through a fixed chain of editors and end by raising FocusChanged
 * so the host can move on.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.App.Controls;
using Jaldevo.Extension.Helper.Wpf;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Contract
{
    /// <summary>
    /// Interaction logic for ContractCharterPartyControl.xaml
    /// </summary>
    public partial class ContractCharterPartyControl : UserControl
    {
        #region Events

        public event EventHandler VesselAddClick;
        public event EventHandler VesselEditClick;
        public event EventHandler VesselClearClick;
        public event EventHandler VesselListClick;

        public event AccountChangedHandler AccountChanged;
        public event ApplyAccountsEventHandler ApplyDuplicatedAccountsId;
        /// <summary>
        /// Being a multicast Func, only the last subscriber's answer is returned when several are
        /// attached.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        /// <summary>
        /// Raised when focus reaches the end of this control's chain: after status if the charter
        /// type combo is hidden, or after either charter type editor.
        /// </summary>
        public event EventHandler FocusChanged;

        public event EditValueChangedEventHandler VesselNameChanged;
        public event EditValueChangedEventHandler VesselChanged;
        public event EditValueChangedEventHandler CpDateChanged;
        public event EditValueChangedEventHandler OwnerTypeChanged;
        public event EditValueChangedEventHandler StatusChanged;
        public event EditValueChangedEventHandler CharterTypeChanged;

        #endregion Events

        #region Dependency Properties

        public static readonly DependencyProperty ContractNumberProperty = DependencyProperty.Register(nameof(ContractNumber), typeof(string), typeof(ContractCharterPartyControl));
        public static readonly DependencyProperty CharterPartyProperty = DependencyProperty.Register(nameof(CharterParty), typeof(ContractCharterParty), typeof(ContractCharterPartyControl));
        public static readonly DependencyProperty ContractTypeProperty = DependencyProperty.Register(nameof(ContractType), typeof(ContractType), typeof(ContractCharterPartyControl), new PropertyMetadata(ContractType.Voyage));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(ContractCharterPartyControl), new PropertyMetadata(false));

        #endregion Dependency Properties

        #region Property

        public string ContractNumber
        {
            get { return (string)GetValue(ContractNumberProperty); }
            set { SetValue(ContractNumberProperty, value); }
        }
        public ContractCharterParty CharterParty
        {
            get { return (ContractCharterParty)GetValue(CharterPartyProperty); }
            set { SetValue(CharterPartyProperty, value); }
        }
        public ContractType ContractType
        {
            get { return (ContractType)GetValue(ContractTypeProperty); }
            set { SetValue(ContractTypeProperty, value); }
        }
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        #endregion Property

        #region Constructor

        public ContractCharterPartyControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Event

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            VesselListClick?.Invoke(sender, e);
        }
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // The list drops open on activation only while the keyboard is inside the editor, so
            // activation without keyboard focus leaves it closed.
            if (sender is ComboBoxEdit cbeComboBoxEdit && cbeComboBoxEdit.IsKeyboardFocusWithin)
            {
                cbeComboBoxEdit.ShowPopup();
            }
        }
        private void ComboBoxEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // The focus guard means only user edits are reported; values pushed while focus is
            // elsewhere pass through without any event.
            if (sender is ComboBoxEdit cbeSender && cbeSender.IsKeyboardFocusWithin)
            {
                try
                {
                    // Changing arguments are repackaged as changed arguments so subscribers share
                    // one signature with the date and vessel events, even though the new value is
                    // not yet committed here.
                    EditValueChangedEventArgs eventArgs = new(e.OldValue, e.NewValue);

                    if (cbeSender == cbeOwnerType)
                    {
                        OwnerTypeChanged?.Invoke(cbeSender, eventArgs);
                    }
                    else if (cbeSender == cbeStatus)
                    {
                        StatusChanged?.Invoke(cbeSender, eventArgs);
                    }
                    else if (cbeSender == cbeCharterType)
                    {
                        CharterTypeChanged?.Invoke(cbeSender, eventArgs);
                    }
                }
                catch (Exception ex)
                {
                    // A throwing subscriber vetoes the edit: the error is shown, IsCancel keeps
                    // the old value, and Handled stops further processing of the change.
                    this.ShowErrorMessage(ex);
                    e.IsCancel = true;
                    e.Handled = true;
                }
            }
        }
        private void CbeOwnerType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            aeCharterer.SetFocus();
        }
        private void CbeStatus_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // If the charter type combo is not visible, status is the last editor, so focus is
            // handed back to the host; otherwise it moves on to charter type. CbeStatus_KeyDown
            // repeats this choice for Enter.
            if (cbeCharterType.Visibility != Visibility.Visible)
            {
                FocusChanged?.Invoke(sender, e);
            }
            else
            {
                cbeCharterType.SetFocus();
            }
        }
        private void CbeCharterType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            FocusChanged?.Invoke(sender, e);
        }
        private void UdteCpDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Unlike the combo boxes, this runs after the value is committed, so subscribers are
            // told of the change but cannot cancel it.
            if (!udteCpDate.IsKeyboardFocusWithin)
            {
                return;
            }

            EditValueChangedEventArgs eventArgs = new(e.OldValue, e.NewValue);
            CpDateChanged?.Invoke(sender, eventArgs);
        }

        #endregion Event

        #region Keyboard Event

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab across the grid, moving focus to the next element in traversal
            // order.
            if (e.Key == Key.Enter)
            {
                if (Keyboard.FocusedElement is UIElement focusedElement)
                {
                    focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                // Marked handled so no parent element also reacts to this Enter.
                e.Handled = true;
            }
        }
        private void CbeStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (cbeCharterType.Visibility != Visibility.Visible)
                {
                    FocusChanged?.Invoke(sender, e);
                }
                else
                {
                    cbeCharterType.SetFocus();
                }
                // Handled so the grid's generic Enter-as-Tab move does not also run and skip an
                // editor.
                e.Handled = true;
            }
        }

        private void CbeCharterType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                FocusChanged?.Invoke(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// In the tunnelling phase, Enter on a combo opens its list instead of moving focus;
        /// handling it here keeps the grid's Enter-as-Tab step from firing for this press.
        /// </summary>
        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is ComboBoxEdit cbeComboBox)
                {
                    cbeComboBox.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        #endregion Keyboard Event

        #region Vessel

        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            // Typed free text arrives as a string and raises VesselNameChanged; a picked entry
            // arrives as VesselItem and raises VesselChanged. Any other value, such as null,
            // raises nothing but still moves focus to the owner editor.
            if (e.NewValue is string vesselName)
            {
                EditValueChangedEventArgs eventArgs = new(e.OldValue, vesselName);
                VesselNameChanged?.Invoke(sender, eventArgs);
            }
            else if (e.NewValue is VesselItem vesselItem)
            {
                EditValueChangedEventArgs eventArgs = new(e.OldValue, vesselItem);
                VesselChanged?.Invoke(sender, eventArgs);
            }

            aeOwner.SetFocus();
        }
        /// <summary>
        /// Add and edit both send focus to the owner editor afterwards; clear leaves focus where it
        /// is.
        /// </summary>
        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            VesselAddClick?.Invoke(sender, e);
            aeOwner.SetFocus();
        }
        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            VesselEditClick?.Invoke(sender, e);
            aeOwner.SetFocus();
        }
        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            VesselClearClick?.Invoke(sender, e);
        }

        #endregion Vessel

        #region Charter Type
        private void CheckEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is CheckEdit ceSender && ceSender.IsKeyboardFocusWithin)
            {
                try
                {
                    EditValueChangedEventArgs eventArgs = new(e.OldValue, e.NewValue);
                    // Only ceCharterType is forwarded; any other check edit sharing this handler
                    // is ignored. Charter type can come from either this check box or the
                    // cbeCharterType combo, and both raise the same event.
                    if (ceSender == ceCharterType)
                    {
                        CharterTypeChanged?.Invoke(ceSender, eventArgs);
                    }
                }
                catch (Exception ex)
                {
                    this.ShowErrorMessage(ex);
                    e.IsCancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Has no focus guard, so any committed change to the check box, including one from code,
        /// raises FocusChanged.
        /// </summary>
        private void CeCharterType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            FocusChanged?.Invoke(sender, e);
        }

        private void CeCharterType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                FocusChanged?.Invoke(sender, e);
                e.Handled = true;
            }
        }

        #endregion Charter Type

        #region AccountEdit_Delegate
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // Forwarded unchanged with the original sender so the host can tell which account
            // editor changed.
            AccountChanged?.Invoke(sender, e);
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ApplyDuplicatedAccountsId?.Invoke(sender, e);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // Answers false when nobody subscribes, so the account editor treats the name as not
            // duplicated.
            return IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;
        }

        #endregion AccountEdit_Delegate
    }
}
