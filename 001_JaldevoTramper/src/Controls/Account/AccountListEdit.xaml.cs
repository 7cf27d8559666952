/*
 * A WPF user control that shows a collection of AccountInfo items in a DevExpress grid and passes
 * the grid's add, delete, change and rename events on to its host through its own events.
 * Assigning AccountList moves the CollectionChanged subscription from the old collection to the
 * new one and refreshes the grid. After that, each change to the collection decides whether the
 * index column is shown. Changing IsReadOnly also refreshes the grid, and the cell appearance
 * handler then paints backgrounds with the read-only brush. Focus leaves the grid by raising
 * NextFocus or PrevFocus.
 */
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Account;
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// AccountListEdit.xaml 的交互逻辑
    /// </summary>
    public partial class AccountListEdit : UserControl
    {
        #region Event

        public event EventHandler AddRowButtonClick;
        public event EventHandler DeleteRowButtonClick;

        public event AccountChangedHandler AccountChanged;
        public event ApplyAccountsEventHandler ApplyAccountsId;
        /// <summary>
        /// If several handlers subscribe, only the last one's result reaches the caller.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        public event Action NextFocus;
        public event Action PrevFocus;

        #endregion

        #region Property

        /// <summary>
        /// Looked up once per instance when the control is created; FindResource throws if the key
        /// cannot be found.
        /// </summary>
        private readonly Brush readOnlyBrush = (Brush)Application.Current.FindResource("Color.readOnlyFontDisableBrush");

        public static readonly DependencyProperty AccountListProperty = DependencyProperty.Register("AccountList", typeof(ObservableCollection<AccountInfo>), typeof(AccountListEdit), new PropertyMetadata(new PropertyChangedCallback(AccountListPropertyChanged)));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(AccountListEdit), new PropertyMetadata(new PropertyChangedCallback(IsReadOnlyPropertyChanged)));

        /// <summary>
        /// Converts the view's focused row handle into a visible index, so the value follows the
        /// grid's current sort and filter rather than the item's position in AccountList.
        /// </summary>
        public int FocusedIndex { get => gcAccount.GetRowVisibleIndexByHandle(tvAccount.FocusedRowHandle); }

        #endregion

        #region Accessor

        public ObservableCollection<AccountInfo> AccountList
        {
            get { return (ObservableCollection<AccountInfo>)GetValue(AccountListProperty); }
            set { SetValue(AccountListProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }

        }

        #endregion
       
        #region Constructor & Destructor

        public AccountListEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        public void InitFocus()
        {
            tvAccount.FocusFirstRow();
        }

        public void LastFocus()
        {
            tvAccount.FocusLastRow();
        }

        #endregion

        #region Event Handlers

        private void GcAccount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab and Enter are intercepted; all other keys reach the grid unchanged.
            if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                // Both focus events are handed over so the helper can raise whichever one applies.
                tvAccount.FirstColumnPrevFocus(e, PrevFocus, NextFocus);
            }
        }

        private void AccountEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            tvAccount.SelectLastItem();
            // When the new-item row is reached, focus moves out of the grid; otherwise it moves
            // down one row handle.
            if (tvAccount.AddNewRowIsSelected())
            {
                NextFocus?.Invoke();
            }
            else
            {
                tvAccount.FocusedRowHandle++;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            tvAccount.SelectLastItem();
            AddRowButtonClick?.Invoke(this, e);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            tvAccount.SelectLastItem();
            DeleteRowButtonClick?.Invoke(this, e);
        }

        private void AccountListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SetIndexColumnVisible();
        }

        #endregion

        #region Function

        private void SetIndexColumnVisible()
        {
            // With one account the index column is hidden; when a second account is added, the
            // column becomes visible. This only runs from the CollectionChanged handler, which is
            // attached to non-null collections only.
            gcIndex.Visible = AccountList.Count > 1;
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            AccountChanged?.Invoke(sender, e);
        }

        private void AccountEdit_ApplyAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ApplyAccountsId?.Invoke(sender, e);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // When no handler is attached, the answer is false, so every name counts as unique.
            return IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;
        }

        private void TvAccount_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is replaced, and only while the control is read-only; every
            // other cell property keeps the grid's default appearance.
            if ((e.Property == TextBlock.BackgroundProperty) && IsReadOnly)
            {
                e.Result = readOnlyBrush;
                e.Handled = true;
            }
        }

        #endregion

        #region CallBack

        private static void AccountListPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AccountListEdit control = d as AccountListEdit;
            if (control == null)
                return;

            // Detaching from the old collection stops it from calling into this control after it
            // has been replaced; a null old or new value simply skips that step.
            if (e.OldValue is ObservableCollection<AccountInfo> temp)
                temp.CollectionChanged -= control.AccountListChanged;

            if (e.NewValue is ObservableCollection<AccountInfo> accountList)
                accountList.CollectionChanged += control.AccountListChanged;
            control.RefreshView();
        }

        private void RefreshView()
        {
            gcAccount.RefreshData();
        }

        private static void IsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AccountListEdit control = d as AccountListEdit;
            if (control == null)
                return;

            // Refreshing the grid makes it apply the cell appearance handler again, so the
            // backgrounds follow the new IsReadOnly value.
            control.RefreshView();
        }

        #endregion
    }
}
