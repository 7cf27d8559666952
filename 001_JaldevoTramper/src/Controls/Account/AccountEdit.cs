using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// Editor of an account, chosen from a popup. The popup lists the stored accounts (store kind
    /// <see cref="AccountListVM.Kind" />, as the account list reads them) whose name or an alias
    /// starts with the typed text (<see cref="AccountEditStrategy" />); an account picked there,
    /// or a name typed and left (or entered), is the editor's account and is told by
    /// <see cref="AccountChanged" /> and <see cref="AccountValidated" />: a typed name that no
    /// single stored account bears comes with no id.
    /// </summary>
    public class AccountEdit : StoredItemEdit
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

        /// <summary>
        /// An account id given by the host is shown by the name of the stored account.
        /// </summary>
        private static void OnAccountIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (AccountEdit)d;
            if (!edit.Taking)
                edit.Show(AccountListVM.ReadAccountName((int?)e.NewValue));
        }

        /// <summary>
        /// Whether the host gives the account as its id (the editor's value), so that the editor's
        /// value is the id of the account taken rather than its name; so is it as a grid cell's editor
        /// (PART_Editor, whose value the grid posts) whose field is an account id, also while the cell
        /// holds none (a new row).
        /// </summary>
        private bool holdsId;

        protected override EditStrategyBase CreateEditStrategy() => new AccountEditStrategy(this);

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsPopupOpenProperty && IsPopupOpen)
                ItemsSource = ServerStore.Records<AccountData>(AccountListVM.Kind).List().Select(AccountListVM.ToItem).ToList();
            else if (e.Property == AccountProperty && !Taking)
                Show((e.NewValue as AccountInfo)?.Name);
        }

        protected override IEnumerable<(int Id, string Name)> StoredNames() =>
            ServerStore.Records<AccountData>(AccountListVM.Kind).List().Select(record => (record.Id, AccountListVM.ToItem(record).Name));

        /// <summary>
        /// The popup lists the accounts whose name or an alias starts with the typed text.
        /// </summary>
        protected override void Filter(string text)
        {
            ShowPopup();
            UpdateDisplayFilter(text);
        }

        protected override void TakeRow(object row)
        {
            if (row is AccountItem item)
                Take(item.Id, item.Name, false);
        }

        /// <summary>
        /// A value bound while the editor has no focus is the name, or the id, of the host's account.
        /// </summary>
        protected override void Hold(object value)
        {
            holdsId = value is int;
            base.Hold(value is int id ? AccountListVM.ReadAccountName(id) : value);
        }

        /// <summary>
        /// The account becomes the editor's (its id, its name and the account, which the host's
        /// bindings write, no denominator of the one held before, and in a grid cell the row's
        /// account) and is told. Where the host finds other records that bear its name, they are
        /// given its id (<see cref="StoredItemEdit.DuplicatedIds" />).
        /// </summary>
        protected override void Take(int? id, string name, bool isByUserInput)
        {
            var args = new ItemEventArgs(id, name)
            {
                OldAccountId = AccountId,
                OldValue = HeldName,
                IsByUserInput = isByUserInput,
                AccountType = id is int accountId ? ServerStore.Records<AccountData>(AccountListVM.Kind).Get(accountId)?.BusinessType : null
            };
            HoldTaken(id, name, () =>
            {
                SetCurrentValue(EditValueProperty, holdsId || Name == "PART_Editor" && EditGridCellData?.Column?.FieldType == typeof(int?) ? (object)id : name);
                SetCurrentValue(AccountIdProperty, id);
                SetCurrentValue(AccountProperty, args.Account);
                SetCurrentValue(AccountDenominatorIdProperty, null);
            });

            AccountChanged?.Invoke(this, args);
            if (DuplicatedIds(id, name, args.OldAccountId, IsExistDuplicatedAccountNames) is ItemRenamedEventArgs duplicated)
                ApplyDuplicatedAccountsId?.Invoke(this, duplicated);
            AccountValidated?.Invoke(this, args);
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
