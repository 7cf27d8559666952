using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Controls.Estimation;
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
    public class AccountEdit : LookUpEdit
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
            if (!edit.taking)
                edit.Show(AccountListVM.ReadAccountName((int?)e.NewValue));
        }

        /// <summary>
        /// The name of the account the editor holds, as the host gave it or as it was taken.
        /// </summary>
        private string heldName;

        /// <summary>
        /// A name typed in the editor and not yet taken; null when there is none.
        /// </summary>
        private string typedName;

        /// <summary>
        /// Whether the editor is taking an account, so that the values it sets are not taken as the host's.
        /// </summary>
        private bool taking;

        /// <summary>
        /// Whether the host gives the account as its id (the editor's value), so that the editor's
        /// value is the id of the account taken rather than its name.
        /// </summary>
        private bool holdsId;

        public AccountEdit()
        {
            var list = new FrameworkElementFactory(typeof(ListBox));
            list.SetValue(ItemsControl.ItemsSourceProperty, GetGridControl().ItemsSource);
            list.SetValue(ItemsControl.DisplayMemberPathProperty, nameof(AccountItem.Name));
            list.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler((sender, e) =>
            {
                if (((ListBox)sender).SelectedItem is AccountItem item)
                    TakeAccount(item.Id, item.Name, false);
            }));
            list.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler((sender, e) => ClosePopup()));
            PopupContentTemplate = new ControlTemplate { VisualTree = list };
        }

        protected override EditStrategyBase CreateEditStrategy() => new AccountEditStrategy(this);

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsPopupOpenProperty && IsPopupOpen)
                ItemsSource = ServerStore.Records<AccountData>(AccountListVM.Kind).List().Select(AccountListVM.ToItem).ToList();
            else if (e.Property == AccountProperty && !taking)
                Show((e.NewValue as AccountInfo)?.Name);
        }

        /// <summary>
        /// A value set while the editor has the focus is typed text: the popup lists the accounts
        /// whose name or an alias starts with it; a value bound while it has none is the name (or
        /// the id) of the host's account.
        /// </summary>
        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            base.OnEditValueChanged(oldValue, newValue);
            if (!IsKeyboardFocusWithin)
            {
                holdsId = newValue is int;
                heldName = newValue is int id ? AccountListVM.ReadAccountName(id) : newValue as string;
                return;
            }

            if (newValue != null && !(newValue is string))
                return;
            var text = (string)newValue ?? string.Empty;
            typedName = text != (heldName ?? string.Empty) ? text : null;
            if (typedName == null)
                return;
            ShowPopup();
            UpdateDisplayFilter(typedName);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
                TakeTypedName();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                TakeTypedName();
        }

        private void Show(string name)
        {
            heldName = name;
            SetCurrentValue(EditValueProperty, name);
        }

        /// <summary>
        /// Takes the typed name: the stored account when exactly one bears it, else the name alone.
        /// </summary>
        private void TakeTypedName()
        {
            if (typedName == null)
                return;
            var name = typedName.Length == 0 ? null : typedName;
            var matches = name == null ? null : ServerStore.Records<AccountData>(AccountListVM.Kind).List(where: account => string.Equals(account.name ?? account.Name, name, StringComparison.OrdinalIgnoreCase));
            if (matches?.Count == 1)
                TakeAccount(matches[0].Id, AccountListVM.ToItem(matches[0]).Name, true);
            else
                TakeAccount(null, name, true);
        }

        /// <summary>
        /// The account becomes the editor's (its id, its name and the account, which the host's
        /// bindings write, no denominator of the one held before, and in a grid cell the row's
        /// account) and is told. Where the host finds other
        /// records that bear its name, they are given its id (the ids of the stored accounts of the
        /// name, the one taken first).
        /// </summary>
        private void TakeAccount(int? id, string name, bool isByUserInput)
        {
            var args = new ItemEventArgs(id, name)
            {
                OldAccountId = AccountId,
                OldValue = heldName,
                IsByUserInput = isByUserInput,
                AccountType = id is int accountId ? ServerStore.Records<AccountData>(AccountListVM.Kind).Get(accountId)?.BusinessType : null
            };
            typedName = null;
            taking = true;
            heldName = name;
            SetCurrentValue(EditValueProperty, holdsId ? (object)id : name);
            SetCurrentValue(AccountIdProperty, id);
            SetCurrentValue(AccountProperty, id == null && name == null ? null : new AccountInfo { AccountId = id, Name = name });
            SetCurrentValue(AccountDenominatorIdProperty, null);
            taking = false;
            this.PostToCell(id, name);

            AccountChanged?.Invoke(this, args);
            if (id != null && !string.IsNullOrEmpty(name) && IsExistDuplicatedAccountNames?.Invoke(name) == true)
            {
                var ids = ServerStore.Records<AccountData>(AccountListVM.Kind).List(where: account => (account.name ?? account.Name) == name).Select(record => record.Id);
                ApplyDuplicatedAccountsId?.Invoke(this, new ItemRenamedEventArgs(name, id, name)
                {
                    DuplicatedAccounts = new[] { id.Value }.Concat(ids).Distinct().ToArray(),
                    OldId = args.OldAccountId,
                    RowHandle = EditGridCellData?.RowData?.RowHandle?.Value ?? 0
                });
            }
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
