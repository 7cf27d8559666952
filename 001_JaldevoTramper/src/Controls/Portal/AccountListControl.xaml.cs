/*
 * A WPF user control that shows a paged, sortable grid of accounts, a folder tree, filter editors
 * and a resizable preview pane. Most actions forward to an AccountListVM, so InitializeViewModel
 * must run before any handler fires, since the handlers dereference viewModel without a null
 * check. Toolbar commands first raise a public CargoClickHandler event, and the control's own
 * default handling runs only when no subscriber sets IsHandled. The constructor reads the grid
 * layout and preview settings from the per-user registry, and SaveLayout writes them back. The
 * view model's fetch timer is stopped when the hosting window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Media;
using Jaldevo.App.Controls;
using DevExpress.Xpf.Bars;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Account;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Controls.Portal.Preview;
using DevExpress.Mvvm.UI;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows.Account;
using Jaldevo.Tramper.Dialogs;
using DevExpress.Xpf.Core.Native;
using System.Windows.Interop;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for AccountListControl.xaml
    /// </summary>
    public partial class AccountListControl : UserControl
    {
        /// <summary>
        /// Last measured width of the preview border. It is loaded from and saved to the registry,
        /// and ShowPreview uses it when the pane is expanded again.
        /// </summary>
        private double PreviewWidth { get; set; }
        /// <summary>
        /// Prefers the focused row and falls back to the grid's SelectedItem, so it is null only
        /// when the grid has neither.
        /// </summary>
        private AccountItem SelectedAccount => (AccountItem)(gcControl.GetFocusedRow() ?? gcControl.SelectedItem);

        /// <summary>
        /// Lazy projection over the grid's current multi-selection, so it is re-evaluated on each
        /// enumeration. Delete, move and the drag caption build on it.
        /// </summary>
        private IEnumerable<AccountItem> SelectedAccounts => gcControl
                       .SelectedItems
                       .Cast<AccountItem>();

        /// <summary>
        /// Null when no account row is focused or selected. CheckSelectedAccount uses this to
        /// detect an empty selection.
        /// </summary>
        public int? SelectedAccountId => SelectedAccount?.AccountId;
        public string SelectedAccountName => SelectedAccount?.AccountNameText;
        /// <summary>
        /// Distinct ensures that an id appearing twice in the selection is deleted or moved only
        /// once.
        /// </summary>
        public IEnumerable<int> SelectedAccountIds => SelectedAccounts.Select(item => item.AccountId).Distinct();
        public IEnumerable<string> SelectedAccountNames => SelectedAccounts.Select(item => item.AccountNameText).Distinct();
        /// <summary>
        /// Shared focus request used when Enter is pressed in the search box. Wrapped lets focus
        /// cycle from the last element back to the first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        public bool AllowFolderTab
        {
            get { return (bool)GetValue(AllowFolderTabProperty); }
            set { SetValue(AllowFolderTabProperty, value); }
        }

        public bool AllowSearchTab
        {
            get { return (bool)GetValue(AllowSearchTabProperty); }
            set { SetValue(AllowSearchTabProperty, value); }
        }

        /// <summary>
        /// Tracks whether the preview column is open. HidePreview and ShowPreview set it, and
        /// SaveLayout persists it.
        /// </summary>
        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }

        /// <summary>
        /// Each of these events is raised before the control's default behaviour. A subscriber that
        /// sets IsHandled on the CargoEventArgs suppresses that behaviour.
        /// </summary>
        public event CargoClickHandler OpenAccountClick;

        public event CargoClickHandler NewAccountClick;

        public event CargoClickHandler ImportGoogleClick;

        public event CargoClickHandler ImportOutlookClick;

        public event CargoClickHandler ExportGoogleClick;

        public event CargoClickHandler DeleteAccountClick;

        public event CargoClickHandler SendAccountClick;

        public event CargoClickHandler PrintAccountClick;

        /// <summary>
        /// All three dependency properties default to true through their metadata.
        /// </summary>
        public static readonly DependencyProperty AllowFolderTabProperty
          = DependencyProperty.Register(nameof(AllowFolderTab), typeof(bool), typeof(AccountListControl), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowSearchTabProperty
          = DependencyProperty.Register(nameof(AllowSearchTab), typeof(bool), typeof(AccountListControl), new PropertyMetadata(true));

        public static readonly DependencyProperty IsVisiblePreviewProperty
          = DependencyProperty.Register(nameof(IsVisiblePreview), typeof(bool), typeof(AccountListControl), new PropertyMetadata(true));

        /// <summary>
        /// Null until InitializeViewModel is called.
        /// </summary>
        private AccountListVM viewModel;

        #region Life Cycles

        /// <summary>
        /// Design mode skips the registry access entirely. LoadLayout sets IsVisiblePreview from
        /// the saved value, and the preview column is then sized to match it.
        /// </summary>
        public AccountListControl()
        {
            InitializeComponent();
            if (!DesignMode.IsInDesignMode(this))
            {
                LoadLayout();
                if (!IsVisiblePreview)
                {
                    HidePreview();
                    return;
                }
                ShowPreview();
            }
        }

        /// <summary>
        /// Passing null creates a fresh AccountListVM. The folder tree gets the view model's folder
        /// pool, and the view model becomes the DataContext for the XAML bindings.
        /// </summary>
        public void InitializeViewModel(AccountListVM vm = null)
        {
            this.viewModel = vm ?? new AccountListVM();
            folderControl.CurrentFoldertPool = viewModel.Folders;
            DataContext = viewModel;
        }

        public void Refresh()
        { viewModel.RefreshAccounts(); }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh();

        /// <summary>
        /// Restores the grid columns from the layout stored under "AccountList", then reads the
        /// preview width and visibility. CreateSubKey opens the key or creates it, and the finally
        /// block releases it even when a read throws.
        /// </summary>
        private void LoadLayout()
        {
            gcControl.RestoreGridLayoutFromXml("AccountList");
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Reg.GetRegName());
            try
            {
                PreviewWidth = Reg.ReadNumber(regKey, "AccountListPreviewWidth", 300, 0, 2000);
                IsVisiblePreview = Reg.ReadBoolean(regKey, "AccountListPreviewVisible", true);
            }
            finally
            {
                regKey?.Dispose();
            }
        }

        /// <summary>
        /// Hooks the owning window's Closed event so the view model's fetch timer stops together
        /// with the window.
        /// </summary>
        private void UcAccountList_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignMode.IsInDesignMode(this)) return;
            var window = Window.GetWindow(this);
            // Declared as null first so the lambda can refer to itself and unsubscribe, which
            // makes it run once and drop the window's reference to it.
            EventHandler onClosed = null;
            onClosed = (s, a) =>
            {
                viewModel.StopFetchTimer();
                window.Closed -= onClosed;
            };
            window.Closed += onClosed;
        }

        /// <summary>
        /// Reloads through the view model only when a tab is actually selected. The IsLoaded check
        /// ignores selection changes raised while the control is still being built.
        /// </summary>
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (e.NewSelectedItem != null && IsLoaded) viewModel.Refresh_();
        }

        #endregion

        #region Event Handlers

        #region FolderControl Events

        /// <summary>
        /// Folder-tree commands forward to the matching view-model method, each wrapped in this
        /// control's DispatcherAction extension.
        /// </summary>
        private void FolderControl_AddEvent(object sender, EventArgs e) => this.DispatcherAction(() => viewModel.AddFolder_());
        private void FolderControl_DeleteEvent(object sender, EventArgs e) => this.DispatcherAction(() => viewModel.DeleteFolder_());
        private void FolderControl_MoveFolderEvent(object sender, EventArgs e) => this.DispatcherAction(() => viewModel.MoveFolder_());
        private void FolderControl_RenameEvent(object sender, EventArgs e) => this.DispatcherAction(() => viewModel.RenameFolder_());

        /// <summary>
        /// The folder filter is rebuilt with only FolderId taken from the tree's current selection.
        /// </summary>
        private void FolderControl_SelectEvent(object sender, EventArgs e) => this.DispatcherAction(() => viewModel.SetSelectedFolder_(new AccountFolderValues { FolderId = folderControl.SelectedFolder }));

        #endregion

        #region AccountFilter Control Events

        /// <summary>
        /// Clearing resets the filter to the "all folders" values produced by the factory.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            viewModel.SetSelectedFolder_(FolderValuesFactory.CreateFolderValuesAll());
        }

        /// <summary>
        /// For the pic column holding a string sequence, this drops blank entries, uppercases the
        /// rest, removes duplicates and joins them with ", ". For example, ["ab", " ", "AB", "cd"]
        /// is shown as "AB, CD".
        /// </summary>
        private void GcControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcPic && e.Value is IEnumerable<string> value)
            {
                var distincted = value.Where(item => !String.IsNullOrWhiteSpace(item)).Select(item => item.ToUpper()).Distinct();
                e.DisplayText = String.Join(", ", distincted);
            }
        }

        /// <summary>
        /// Sorting is done by the view model and not by the grid, so the click is marked handled.
        /// Clicks cycle through three states: no image becomes Desc, Desc becomes Asc, and Asc
        /// clears the sort back to default field and direction.
        /// </summary>
        private void TvView_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            e.Handled = true;
            var column = e.Column;
            var currentImage = GeneralTableView.GetSortImage(column);
            if (currentImage == GeneralTableView.SortOrderImageSource)
            {
                viewModel.SortAccounts_(default(AccountOrderField), default(OrderDirection));
                GeneralTableView.SetSortImage(column, null);
                e.AllowSorting = false;
                return;
            }
            // Each sortable column's Tag must hold an AccountOrderField, otherwise this cast
            // fails.
            var orderField = (AccountOrderField)column.Tag;
            var orderDirection = currentImage == GeneralTableView.SortOrderDescendingImageSource ? OrderDirection.Asc : OrderDirection.Desc;
            var sortImage = orderDirection == OrderDirection.Desc
                ? (ImageSource)GeneralTableView.SortOrderDescendingImageSource
                : (ImageSource)GeneralTableView.SortOrderImageSource;
            // Clears the image on every other column so that only the clicked column shows a sort
            // arrow.
            foreach (GridColumn gridColumn in gcControl.Columns)
            {
                GeneralTableView.SetSortImage(gridColumn, (gridColumn == column) ? sortImage : null);
            }
            viewModel.SortAccounts_(orderField, orderDirection);
        }

        /// <summary>
        /// Double-click, Enter and the Open button share the same path: require a selection, then
        /// raise the open event.
        /// </summary>
        private void TvView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckSelectedAccount()) RaiseOpenEvent(e);
        }

        /// <summary>
        /// Wraps the originating event args. If no subscriber handles the event, the account window
        /// is opened or activated.
        /// </summary>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var args = new CargoEventArgs(sourceEventArgs);
            if (OpenAccountClick is CargoClickHandler handler) handler(this, args);
            if (args.IsHandled is false) HandleOpenEvent();
        }

        private void TvView_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter) if (CheckSelectedAccount()) RaiseOpenEvent(e);
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckSelectedAccount()) RaiseOpenEvent(e);
        }

        /// <summary>
        /// New needs no selection. Subscribers receive the button as sender here, whereas open,
        /// delete, send and print pass the control itself.
        /// </summary>
        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            if (NewAccountClick is CargoClickHandler handler) handler(sender, args);
            if (args.IsHandled) return;
            HandleNewEvent();
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckSelectedAccount())
            {
                var args = new CargoEventArgs(e);
                if (DeleteAccountClick is CargoClickHandler handler) handler(this, args);
                if (args.IsHandled) return;
                HandleDeleteEvent();
            }
        }

        /// <summary>
        /// Shows a warning and returns false when nothing is selected. Each command that needs a
        /// selected account calls this first.
        /// </summary>
        private bool CheckSelectedAccount()
        {
            int? accountId = SelectedAccountId;
            if (accountId is null)
            {
                MessageBoxHelper.ShowWarningMessage(this, "You don\'t select any account!");
                return false;
            }
            
            return true;
        }

        #endregion

        #region LeftNavigationBar Events

        /// <summary>
        /// Import and export follow the same raise-then-default pattern, each passing its own
        /// AccountTranslationType.
        /// </summary>
        private void BtnImportGoogle_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            if (ImportGoogleClick is CargoClickHandler handler) handler(sender, args);
            if (args.IsHandled is false) HandleImportEvent(AccountTranslationType.Google);
        }

        private void BtnImportOutlook_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            if (ImportOutlookClick is CargoClickHandler handler) handler(sender, args);
            if (args.IsHandled is false) HandleImportEvent(AccountTranslationType.Outlook);
        }

        private void BtnExportGoogle_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            if (ExportGoogleClick is CargoClickHandler handler) handler(sender, args);
            if (args.IsHandled is false) HandleExportEvent(AccountTranslationType.Google);
        }

        #endregion

        #region GridSearch Events

        /// <summary>
        /// Enter moves focus to the next element instead of being processed further, because it is
        /// marked handled.
        /// </summary>
        private void GridSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                var element = Keyboard.FocusedElement as UIElement;
                if (element != null) element.MoveFocus(nextDirection);
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Dropping accounts onto a folder moves the current grid selection.
        /// </summary>
        private void FolderControl_DroppedOverFolder(object sender, EventArgs e) => this.DispatcherAction(() => HandleMoveEvent());
        /// <summary>
        /// The drag caption lists the distinct selected account names, one per line, and the drag
        /// is always accepted.
        /// </summary>
        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            e.Caption = String.Join(String.Format("{0}", Environment.NewLine), SelectedAccountNames);
            e.Accept = true;
        }

        #region PagingControl Events

        /// <summary>
        /// Paging changes are passed straight to the view model, which refetches.
        /// </summary>
        private void PgControl_PageNumberChanged(object sender, EventArgs e) => viewModel.GoToPage_(pgControl.PageNumber);

        private void PgControl_FetchCountChanged(object sender, EventArgs e) => viewModel.SetFetchCount_(pgControl.FetchCount);

        #endregion

        /// <summary>
        /// Must be called by the host for settings to persist. It writes under the same registry
        /// names that LoadLayout reads. RegistryKey.SetValue without a value kind stores the double
        /// and bool values as strings.
        /// </summary>
        public void SaveLayout()
        {
            gcControl.SaveGridLayoutToXml("AccountList");
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Reg.GetRegName());
            try
            {
                regKey.SetValue("AccountListPreviewWidth", PreviewWidth);
                regKey.SetValue("AccountListPreviewVisible", IsVisiblePreview);
            }
            finally
            {
                regKey?.Dispose();
            }
        }

        /// <summary>
        /// Edits are committed to the view model through a queued BeginInvoke call rather than
        /// inline during the focus change.
        /// </summary>
        private void TeAccountName_LostFocus(object sender, RoutedEventArgs e)
        {
            DispatcherHelper.BeginInvoke(() => viewModel.ChangeAccountName_((string)teAccountName.EditValue));
        }

        private void TePic_LostFocus(object sender, RoutedEventArgs e)
        {
            DispatcherHelper.BeginInvoke(() => viewModel.ChangePic_((string)tePic.EditValue));
        }

        private void TeEmail_LostFocus(object sender, RoutedEventArgs e)
        {
            DispatcherHelper.BeginInvoke(() => viewModel.ChangeEmail_((string)teEmail.EditValue));
        }

        /// <summary>
        /// Each filter editor passes the other two editors to BounceFocus_, in an order that
        /// rotates through name, pic and email.
        /// </summary>
        private void TeAccountName_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            teAccountName.BounceFocus_(e, teEmail, tePic);
        }

        private void TePic_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            tePic.BounceFocus_(e, teAccountName, teEmail);
        }

        private void TeEmail_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            teEmail.BounceFocus_(e, tePic, teAccountName);
        }

        /// <summary>
        /// UpdateLayout applies the collapsed column immediately.
        /// </summary>
        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            HidePreview();
            ucPreview.UpdateLayout();
        }

        /// <summary>
        /// Width is zeroed before MinWidth is released, and the stored PreviewWidth is left as it
        /// is for the next ShowPreview.
        /// </summary>
        private void HidePreview()
        {
            IsVisiblePreview = false;
            cdPreview.Width = new GridLength(0);
            cdPreview.MinWidth = 0;
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.UpdateLayout();
            ShowPreview();
        }

        /// <summary>
        /// MinWidth is raised before Width is applied, so the column is at least 300 wide even when
        /// PreviewWidth is smaller. For example, a stored 120 still renders at 300.
        /// </summary>
        private void ShowPreview()
        {
            cdPreview.MinWidth = 300;
            cdPreview.Width = new GridLength(PreviewWidth);
            IsVisiblePreview = true;
        }

        /// <summary>
        /// Records the width as the user resizes the pane. Size changes that occur before the
        /// border is loaded are ignored.
        /// </summary>
        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (bPreview.IsLoaded) PreviewWidth = bPreview.ActualWidth;
        }

        /// <summary>
        /// Asks the view model for the next batch of rows.
        /// </summary>
        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.GetMore_();
        }

        /// <summary>
        /// Send and print both need a selection, and both build a report for the single focused
        /// account.
        /// </summary>
        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckSelectedAccount())
            {
                var args = new CargoEventArgs(e);
                if (SendAccountClick is CargoClickHandler handler) handler(this, args);
                if (args.IsHandled is false) HandleSendEvent();
            }
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckSelectedAccount())
            {
                var args = new CargoEventArgs(e);
                if (PrintAccountClick is CargoClickHandler handler) handler(this, args);
                if (args.IsHandled is false) HandlePrintEvent();
            }
        }

        #endregion

        #region Private Methods

        #region Open Event

        // Handle when Open event
        private void HandleOpenEvent() => OpenAccount(SelectedAccountName, SelectedAccountId);

        // Open a window of account
        private void OpenAccount(string accountName, int? accountId)
        {
            // An existing window for the same account id is activated instead of being duplicated.
            // New accounts with a null id always get a fresh window.
            if (accountId.HasValue)
            {
                var accountWindow = GetOpenedAccountWindow(accountId.Value);
                if (accountWindow is not null)
                {
                    accountWindow.ActivateWindow(false);
                    return;
                }
            }
            CreateAccountWindow(accountName, accountId);
        }

        // Create an account window
        private void CreateAccountWindow(string accountName, int? accountId)
        {
            // The window is constructed inside ShowWaiting. It receives the host window's icon and
            // the id of the current folder.
            var window = Window.GetWindow(this);
            DialogExtension.ShowWaiting(window, () => new AccountWindow(accountName,
                                                                        accountId,
                                                                        window.Icon,
                                                                        true,
                                                                        default(bool?),
                                                                        viewModel.CurrentFolder.FolderId), (LoadingDecorator)null).Show();
        }

        // Find an already opened window of the account
        private AccountWindow GetOpenedAccountWindow(int selectedAccountId)
        {
            // Returns the first open AccountWindow whose AccountId matches, or null when there is
            // none.
            foreach (var item in Application.Current.Windows)
            {
                if (item is AccountWindow accountWindow && accountWindow.AccountId == selectedAccountId) return accountWindow;
            }
            return null;
        }

        #endregion

        #region New Event
        // Handle when New event raised
        private void HandleNewEvent() => OpenAccount(string.Empty, default);

        #endregion

        #region Import Event
        // Handle when Import event raised
        private void HandleImportEvent(AccountTranslationType translationType)
        {
            // Loads the folders first if they are not loaded yet, then looks up the folder for the
            // selected folder id.
            if (viewModel.AccountFolders == null) viewModel.RefreshAccounts();
            var position = Window.GetWindow(this).GetWindowPosition(WindowStartupLocation.CenterOwner);
            Folder folder = viewModel.AccountFolders[viewModel.SelectedFolder.FolderId.Value];
            bool? succeeded = new ImportAccountWindow(position, translationType, folder).ShowDialog();
            // A dialog result of true or null triggers a refresh; only an explicit false skips it.
            if (succeeded != false) viewModel.RefreshAccounts();
        }

        #endregion

        #region Export Event
        // Handle when Export event raised
        private void HandleExportEvent(AccountTranslationType translationType)
        {
            // The export dialog is centred on the owning window and is modal.
            new ExportAccountWindow(Window.GetWindow(this).GetWindowPosition(WindowStartupLocation.CenterOwner), translationType)?.ShowDialog();
        }

        #endregion

        #region Delete Event
        // Handle when Delete event raised
        private void HandleDeleteEvent()
        {
            // Both lists are materialised before the delete, so the error messages use the
            // selection as it was when the delete started.
            var selectedAccounts = SelectedAccounts.ToList();
            var accountIds = SelectedAccountIds.ToList();
            // Stops quietly when nothing is selected, before asking for confirmation.
            if (accountIds.Count <= 0) return;
            if (!MessageBoxHelper.ShowConfirmMessage(this, "Do you want to delete the selected account(s)?")) return;
            // DeleteAccounts_ returns (id, Result) pairs, and only the unsuccessful pairs are
            // kept.
            var failed = viewModel.DeleteAccounts_(accountIds).Where(r => !r.Item2.IsSuccess);
            if (failed.Any()) ShowDeleteErrors(failed.ToList());

            // The branch depends on the selection count, not the failure count. With one selected
            // account, its single error is shown. For example, with three selected and two
            // failing, two name/error pairs are listed under "delete 2 account(s) was error!".
            void ShowDeleteErrors(List<(int, Result<int>)> failedList)
            {
                if (selectedAccounts.Count == 1) this.ShowError(failedList[0].Item2.GetError());
                else this.ShowError(failedList.Select(item => (selectedAccounts.First(account => account.AccountId == item.Item1)?.AccountNameText, item.Item2.GetError())).ToList(), $@"delete {failedList.Count} account(s) was error!");
            }
        }

        #endregion

        #region Move Event
        // Handle when Move event raised
        private void HandleMoveEvent()
        {
            // Moves the selection into the view model's target folder, using the same failure
            // reporting as delete but with no confirmation prompt.
            var selectedAccounts = SelectedAccounts.ToList();
            var accountIds = SelectedAccountIds.ToList();
            var failed = viewModel.MoveAccounts_(accountIds).Where(r => !r.Item2.IsSuccess);
            if (failed.Any()) ShowMoveErrors(failed.ToList());

            void ShowMoveErrors(List<(int, Result<int>)> failes)
            {
                if (selectedAccounts.Count == 1) this.ShowError(failes[0].Item2.GetError());
                else this.ShowError(failes.Select(item => (selectedAccounts.First(account => account.AccountId == item.Item1)?.AccountNameText, item.Item2.GetError())).ToList(), $@"Move {failes.Count} account(s) was error!");
            }
        }

        #endregion

        #region Send Event
        // Handle when Send event raised
        private void HandleSendEvent()
        {
            // Exports the report as PDF and opens the send-mail flow with the subject "Send Mail:
            // Account".
            var report = GetAccountReport();
            if (report is not null) EmailHelper.ExportAndSendEmail(Window.GetWindow(this), report, String.Format("Send Mail: {0}", "Account"), null, DevExpress.XtraPrinting.ExportFormat.Pdf, true);
        }

        #endregion

        #region Print Event

        private void HandlePrintEvent()
        {
            var report = GetAccountReport();
            // Opens a print preview of the same report that Send uses.
            if (report is not null) ReportPrintHelper.ShowPrintPreview(Window.GetWindow(this), report, 100);
        }

        #endregion

        // Get the account report
        private AccountReport GetAccountReport()
        {
            // Shows a warning and returns null when nothing is selected. Otherwise it wraps the
            // view model's report data for the focused account.
            if (CheckSelectedAccount()) return new AccountReport(viewModel.CreateAccountReport(SelectedAccountId.Value));
            return null;
        }
        #endregion
    }
}
