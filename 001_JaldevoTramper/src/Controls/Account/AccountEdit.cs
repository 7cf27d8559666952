using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// Editor of an account, chosen from a popup.
    /// </summary>
    public class AccountEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty AccountIdProperty = DependencyProperty.Register(
            nameof(AccountId), typeof(int?), typeof(AccountEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnAccountIdChanged));

        public static readonly DependencyProperty EditindexProperty = DependencyProperty.Register(
            nameof(Editindex), typeof(int), typeof(AccountEdit), new PropertyMetadata(0));

        public int? AccountId
        {
            get => (int?)GetValue(AccountIdProperty);
            set => SetValue(AccountIdProperty, value);
        }

        public static readonly DependencyProperty AccountProperty = DependencyProperty.Register(
            nameof(Account), typeof(Jaldevo.Tramper.Types.Account.AccountInfo), typeof(AccountEdit), new PropertyMetadata(null));

        public static readonly DependencyProperty WorkbookProperty = DependencyProperty.Register(
            nameof(Workbook), typeof(Jaldevo.Tramper.Types.WorkbookReference), typeof(AccountEdit), new PropertyMetadata(null));

        /// <summary>
        /// The account chosen.
        /// </summary>
        public Jaldevo.Tramper.Types.Account.AccountInfo Account
        {
            get => (Jaldevo.Tramper.Types.Account.AccountInfo)GetValue(AccountProperty);
            set => SetValue(AccountProperty, value);
        }

        /// <summary>
        /// The workbook the account was chosen for.
        /// </summary>
        public Jaldevo.Tramper.Types.WorkbookReference Workbook
        {
            get => (Jaldevo.Tramper.Types.WorkbookReference)GetValue(WorkbookProperty);
            set => SetValue(WorkbookProperty, value);
        }

        public int Editindex
        {
            get => (int)GetValue(EditindexProperty);
            set => SetValue(EditindexProperty, value);
        }

        /// <summary>
        /// Raised when another account is chosen.
        /// </summary>
        public event System.EventHandler<ItemEventArgs> AccountChanged;

        /// <summary>
        /// Raised when the account chosen is taken by the editor.
        /// </summary>
        public event System.EventHandler<ItemEventArgs> AccountValidated;

        /// <summary>
        /// Raised when a name that several accounts bear is given the id of one of them.
        /// </summary>
        public event System.EventHandler<ItemRenamedEventArgs> ApplyDuplicatedAccountsId;

        /// <summary>
        /// Asks whether other rows bear the account name.
        /// </summary>
        public event System.Func<string, bool> IsExistDuplicatedAccountNames;

        private static void OnAccountIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (AccountEdit)d;
            var args = new ItemEventArgs((int?)e.NewValue, null);
            edit.AccountChanged?.Invoke(edit, args);
            edit.AccountValidated?.Invoke(edit, args);
        }

        /// <summary>
        /// The grid cell the editor edits, when it is a grid's in-place editor.
        /// </summary>
        public DevExpress.Xpf.Grid.EditGridCellData EditGridCellData => DataContext as DevExpress.Xpf.Grid.EditGridCellData;

        public static readonly DependencyProperty AccountDenominatorIdProperty = DependencyProperty.Register(
            nameof(AccountDenominatorId), typeof(int?), typeof(AccountEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The id of the denominator of the account chosen.
        /// </summary>
        public int? AccountDenominatorId
        {
            get => (int?)GetValue(AccountDenominatorIdProperty);
            set => SetValue(AccountDenominatorIdProperty, value);
        }
    }
}
