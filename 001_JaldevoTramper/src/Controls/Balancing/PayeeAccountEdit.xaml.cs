/*
 * Wraps a payee account editor in a user control that exposes the account, the modify permission,
 * the invalid-data mode, the transaction type and the invoice status as bindable dependency
 * properties. Its handlers re-raise account-change and duplicate-id events with this control as
 * the sender, so consumers subscribe here. Duplicate-name checks are passed outward to whoever
 * handles IsExistDuplicatedAccountNames.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// Interaction logic for PayeeAccountEdit.xaml
    /// </summary>
    public partial class PayeeAccountEdit : UserControl
    {
        #region Dependency properties

        #region Account

        /// <summary>
        /// The account.
        /// </summary>
        public AccountInfo Account
        {
            get => (AccountInfo)GetValue(AccountProperty);
            set => SetValue(AccountProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the value defaults to null and no change callback runs;
        /// the value lives in the dependency-property store, not in a field.
        /// </summary>
        public static readonly DependencyProperty AccountProperty =
            DependencyProperty.Register(nameof(Account), typeof(AccountInfo),
                typeof(PayeeAccountEdit));

        #endregion

        #region CanModify

        /// <summary>
        /// Set to true to allow the payee to be modified.
        /// </summary>
        public bool CanModify
        {
            get => (bool)GetValue(CanModifyProperty);
            set => SetValue(CanModifyProperty, value);
        }

        /// <summary>
        /// Defaults to true, so the payee stays modifiable unless a binding or setter turns it off.
        /// </summary>
        public static readonly DependencyProperty CanModifyProperty =
            DependencyProperty.Register(nameof(CanModify), typeof(bool),
                typeof(PayeeAccountEdit), new PropertyMetadata(true));

        #endregion

        #region InvalidDataEditMode

        /// <summary>
        /// TRUE when editing invalid data.<br/>
        /// Incorrect account data does not guarantee a strict correlation between ports - customers when modifying.
        /// </summary>
        public bool InvalidDataEditMode
        {
            get => (bool)GetValue(InvalidDataEditModeProperty);
            set => SetValue(InvalidDataEditModeProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the mode defaults to false.
        /// </summary>
        public static readonly DependencyProperty InvalidDataEditModeProperty =
            DependencyProperty.Register(nameof(InvalidDataEditMode), typeof(bool), typeof(PayeeAccountEdit));

        #endregion

        #region ArApType

        /// <summary>
        /// Transaction type
        /// </summary>
        public ArApType ArApType
        {
            get => (ArApType)GetValue(ArApTypeProperty);
            set => SetValue(ArApTypeProperty, value);
        }
        /// <summary>
        /// Registered without metadata, so the type defaults to the enum's zero value until it is
        /// bound or set.
        /// </summary>
        public static readonly DependencyProperty ArApTypeProperty =
            DependencyProperty.Register(nameof(ArApType), typeof(ArApType), typeof(PayeeAccountEdit));

        #endregion

        #region InvoiceStatus

        /// <summary>
        /// Invoice status
        /// </summary>
        public InvoiceStatus InvoiceStatus
        {
            get => (InvoiceStatus)GetValue(InvoiceStatusProperty);
            set => SetValue(InvoiceStatusProperty, value);
        }

        /// <summary>
        /// Defaults to NotReleased until a binding or setter supplies another status.
        /// </summary>
        public static readonly DependencyProperty InvoiceStatusProperty =
            DependencyProperty.Register(nameof(InvoiceStatus), typeof(Types.InvoiceStatus), typeof(PayeeAccountEdit),
                new PropertyMetadata(InvoiceStatus.NotReleased));

        #endregion
        #endregion

        /// <summary>
        /// Account changed event
        /// </summary>
        public event Action<object, ItemEventArgs> AccountChanged;

        /// <summary>
        /// Apply Duplicated Accounts Id
        /// </summary>
        public event Action<object, ItemRenamedEventArgs> ApplyDuplicatedAccountsId;

        /// <summary>
        /// Event, which detect duplicated account by AccountName
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        public PayeeAccountEdit()
        {
            // Loads the XAML; named elements and their handlers exist only after this call.
            InitializeComponent();
        }

        #region Event handling

        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            // The null-conditional call leaves the event optional, and the inner sender is
            // replaced by this control.
            AccountChanged?.Invoke(this, e);
        }

        private void AeAccount_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // Same relay as for account changes: the rename arguments pass through unchanged, with
            // this control as the sender.
            ApplyDuplicatedAccountsId?.Invoke(this, e);
        }

        private bool AeAccount_IsExistDuplicatedAccountNames(string arg)
        {
            // With no subscriber the call yields null, and comparing with true turns that into
            // false, so no duplicate is reported. With several subscribers, only the last one's
            // result counts.
            return IsExistDuplicatedAccountNames?.Invoke(arg) == true;
        }

        #endregion
    }
}
