/*
 * Hosts a tabbed list of balancings (folder, search, per-account, daily, outstanding and a weekly
 * calendar) beside a resizable preview column, and turns menu clicks into open, new, delete, send
 * and print actions. Every action first resolves the current selection through the selected tab,
 * so the same command acts on whichever child list is showing. Each command event is raised to
 * outside subscribers first, and the built-in handler runs only when no subscriber marks it
 * handled. InitializeViewModel must run before any search, refresh or command, because those all
 * go through the view model it sets. Preview width and visibility are read from the current user's
 * registry in the constructor and written back by SaveLayout.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Core;
using Jaldevo.App.Data;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.Windows.Balancing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using System.Windows.Threading;
using Jaldevo.Tramper.Types.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingListControl.xaml
    /// </summary>
    public partial class BalancingListControl : UserControl
    {
        /// <summary>
        /// Stays null until InitializeViewModel runs; Refresh, tab changes, deletion and statistics
        /// printing all dereference it.
        /// </summary>
        BalancingListVM viewModel;
        /// <summary>
        /// Remembers whether the preview was showing when the calendar tab suspended it, so
        /// RestorePreview knows whether to reopen it; it starts false, so RestorePreview does
        /// nothing until a suspend has happened.
        /// </summary>
        bool isVisiblePreview;
        /// <summary>
        /// Set only while ChangeTabWithoutSearch assigns a tab, so TcTab_SelectionChanged skips
        /// viewModel.Search for that switch.
        /// </summary>
        bool isTabChangingWithoutSearch = false;
        /// <summary>
        /// Last known preview column width; it is loaded from the registry (385 if absent), updated
        /// on resize while visible, and reapplied by ShowPreview.
        /// </summary>
        double PreviewWidth { get; set; }
        BalancingItem SelectedBalance { get => GetSelectedBalance(); }
        IEnumerable<BalancingItem> SelectedBalances { get => GetSelectedBalances(); }
        /// <summary>
        /// Null when the selected tab has no selection or is the calendar tab, which
        /// GetSelectedBalance does not map.
        /// </summary>
        public int? SelectedBalancingId
        {
            get
            {
                var selectedBalance = GetSelectedBalance();
                return selectedBalance?.BalancingId;
            }
        }
        public BalancingType? SelectedBalancingType
        {
            get
            {
                var selectedBalance = GetSelectedBalance();
                return selectedBalance?.BalanceType;
            }
        }
        /// <summary>
        /// Distinct ids, so a balancing that appears in several selected rows is deleted and its
        /// window closed only once.
        /// </summary>
        public IEnumerable<int> SelectedBalancingIds
        {
            get
            {
                return GetSelectedBalances().Select(item => item.BalancingId).Distinct();
            }
        }
        public event AccountClickHandler NewBalanceClick;
        public event AccountClickHandler OpenBalanceClick;
        public event AccountClickHandler DeleteBalanceClick;
        public event AccountClickHandler SendBalanceClick;
        public event AccountClickHandler PrintBalanceClick;
        public static readonly DependencyProperty AllowFolderTabProperty = DependencyProperty.Register(
            nameof(AllowFolderTab), typeof(bool), typeof(BalancingListControl), new UIPropertyMetadata(true));
        public bool AllowFolderTab
        {
            get { return (bool)GetValue(AllowFolderTabProperty); }
            set { SetValue(AllowFolderTabProperty, value); }
        }
        public static readonly DependencyProperty AllowSearchTabProperty = DependencyProperty.Register(
            nameof(AllowSearchTab), typeof(bool), typeof(BalancingListControl), new UIPropertyMetadata(true));
        public bool AllowSearchTab
        {
            get { return (bool)GetValue(AllowSearchTabProperty); }
            set { SetValue(AllowSearchTabProperty, value); }
        }
        public static readonly DependencyProperty IsVisiblePreviewProperty = DependencyProperty.Register(
            nameof(IsVisiblePreview), typeof(bool), typeof(BalancingListControl), new UIPropertyMetadata(true));
        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }
        public static readonly DependencyProperty AllowStatisticsTabsProperty = DependencyProperty.Register(
            nameof(AllowStatisticsTabs), typeof(bool), typeof(BalancingListControl), new UIPropertyMetadata(true));
        public bool AllowStatisticsTabs
        {
            get { return (bool)GetValue(AllowStatisticsTabsProperty); }
            set { SetValue(AllowStatisticsTabsProperty, value); }
        }
        public static readonly DependencyProperty ShowListMenuProperty = DependencyProperty.Register(
            nameof(ShowListMenu), typeof(bool), typeof(BalancingListControl), new UIPropertyMetadata(true));
        public bool ShowListMenu
        {
            get { return (bool)GetValue(ShowListMenuProperty); }
            set { SetValue(ShowListMenuProperty, value); }
        }
        public static readonly DependencyProperty TabDescriptionProperty = DependencyProperty.Register(
            nameof(TabDescription), typeof(string), typeof(BalancingListControl), new UIPropertyMetadata(null));
        public string TabDescription
        {
            get { return (string)GetValue(TabDescriptionProperty); }
            set { SetValue(TabDescriptionProperty, value); }
        }
        /// <summary>
        /// In the designer the constructor stops after InitializeComponent, so no registry read
        /// happens and the preview keeps its XAML width.
        /// </summary>
        public BalancingListControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this)) { return; }

            // LoadLayout sets PreviewWidth and IsVisiblePreview before either branch below reads
            // them.
            LoadLayout();

            if (!IsVisiblePreview)
            {
                HidePreview();
            }
            else
            {
                ShowPreview();
            }
        }

        private void ShowPreview()
        {
            cdPreview.Width = new GridLength(PreviewWidth);
            IsVisiblePreview = true;
        }

        /// <summary>
        /// The current column width is stored before collapsing it to zero, so a later ShowPreview
        /// can restore the width the user had.
        /// </summary>
        private void HidePreview()
        {
            IsVisiblePreview = false;
            PreviewWidth = cdPreview.Width.Value;
            cdPreview.Width = new GridLength(0);
        }

        /// <summary>
        /// Called when the calendar tab opens; it records the visibility first, because HidePreview
        /// sets IsVisiblePreview to false and the earlier state would otherwise be lost.
        /// </summary>
        private void SuspendPreview()
        {
            isVisiblePreview = IsVisiblePreview;
            if (isVisiblePreview)
            {
                HidePreview();
                ucPreview.SetItem(null);
            }
        }

        /// <summary>
        /// Reopens the preview only if SuspendPreview found it showing; the item is cleared so no
        /// stale balancing is shown.
        /// </summary>
        private void RestorePreview()
        {
            if (isVisiblePreview)
            {
                ucPreview.SetItem(null);
                ShowPreview();
            }
        }

        /// <summary>
        /// With no argument a new BalancingListVM is created; the folder tree then shares the view
        /// model's folder collection instead of holding its own.
        /// </summary>
        public void InitializeViewModel(BalancingListVM? viewModel = null)
        {
            this.viewModel = viewModel ?? new BalancingListVM();
            DataContext = this.viewModel;
            ucFolderListControl.fcTree.CurrentFoldertPool = this.viewModel.FolderViewModel.Folders;
        }

        /// <summary>
        /// The view model refreshes first, so the statistics controls refreshed afterwards read
        /// current data.
        /// </summary>
        public void Refresh()
        {
            viewModel.RefreshReadOnly();
            RefreshView();
        }

        /// <summary>
        /// Only the visible statistics tab is refreshed; the weekly control is only flagged as
        /// needing a refresh, while the daily one refreshes at once.
        /// </summary>
        private void RefreshView()
        {
            if (tcTab.SelectedItem == tiCalendar)
            {
                ucWeeklyStatistics.RefreshNeeded();
            }
            if (tcTab.SelectedItem == tiDaily)
            {
                ucDailyStatistics.Refresh();
            }
        }

        /// <summary>
        /// The key may be missing on first run, so a null key is passed to the helper and the
        /// defaults of 385 and true apply.
        /// </summary>
        private void LoadLayout()
        {
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(LayoutPath.PortalBalancingList);
            try
            {
                PreviewWidth = LayoutControlHelper.Get(key, nameof(PreviewWidth), new GridLength(385).Value);
                IsVisiblePreview = LayoutControlHelper.Get(key, nameof(IsVisiblePreview), true);
            }
            finally
            {
                key?.Dispose();
            }
        }

        /// <summary>
        /// CreateSubKey opens or creates the key; the child lists then save their own layouts after
        /// it is disposed.
        /// </summary>
        public void SaveLayout()
        {
            var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LayoutPath.PortalBalancingList);
            try
            {
                LayoutControlHelper.Set(key, nameof(PreviewWidth), PreviewWidth);
                LayoutControlHelper.Set(key, nameof(IsVisiblePreview), IsVisiblePreview);
            }
            finally
            {
                key?.Dispose();
            }

            ucFolderListControl.SaveLayout();
            ucSearchListControl.SaveLayout();
            ucAccountStatistics.SaveLayout();
            ucDailyStatistics.SaveLayout();
            ucOutstandingStatistics.SaveLayout();
        }

        /// <summary>
        /// Hooks the parent window's Closed event so folders are reloaded when that window closes;
        /// the handler removes itself after one run.
        /// </summary>
        private void UcBalanceList_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Window parentWindow = this.FindParent<Window>();

                if (parentWindow != null)
                {
                    EventHandler? onWindowClosed = null;
                    onWindowClosed = (s, a) =>
                    {
                        viewModel.RefreshFolders();
                        parentWindow.Closed -= onWindowClosed;
                    };
                    parentWindow.Closed += onWindowClosed;
                }
            }
        }

        /// <summary>
        /// Reads the selection from whichever child list belongs to the selected tab; the calendar
        /// tab and any unmatched tab give null.
        /// </summary>
        private BalancingItem? GetSelectedBalance()
        {
            if (tcTab.SelectedItem == tiFolder)
            {
                return ucFolderListControl.SelectedBalance;
            }
            else if (tcTab.SelectedItem == tiSearch)
            {
                return ucSearchListControl.SelectedBalance;
            }
            else if (tcTab.SelectedItem == tiAccount)
            {
                return ucAccountStatistics.SelectedBalance;
            }
            else if (tcTab.SelectedItem == tiDaily)
            {
                return ucDailyStatistics.SelectedBalance;
            }
            else if (tcTab.SelectedItem == tiOutstanding)
            {
                return ucOutstandingStatistics.SelectedBalance;
            }
            return null;
        }

        /// <summary>
        /// The folder and search lists support multiple selection; the statistics tabs give a
        /// one-item list with their single selection, and any other case gives an empty sequence
        /// rather than null.
        /// </summary>
        private IEnumerable<BalancingItem> GetSelectedBalances()
        {
            if (tcTab.SelectedItem == tiFolder)
            {
                return ucFolderListControl.SelectedBalances;
            }
            else if (tcTab.SelectedItem == tiSearch)
            {
                return ucSearchListControl.SelectedBalances;
            }
            else if (tcTab.SelectedItem == tiAccount && ucAccountStatistics.SelectedBalance != null)
            {
                List<BalancingItem> balances = new List<BalancingItem>();
                balances.Add(ucAccountStatistics.SelectedBalance);
                return balances;
            }
            else if (tcTab.SelectedItem == tiDaily && ucDailyStatistics.SelectedBalance != null)
            {
                List<BalancingItem> balances = new List<BalancingItem>();
                balances.Add(ucDailyStatistics.SelectedBalance);
                return balances;
            }
            else if (tcTab.SelectedItem == tiOutstanding && ucOutstandingStatistics.SelectedBalance != null)
            {
                List<BalancingItem> balances = new List<BalancingItem>();
                balances.Add(ucOutstandingStatistics.SelectedBalance);
                return balances;
            }
            return Enumerable.Empty<BalancingItem>();
        }

        private void TcTab_SelectionChanged(object sender, DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
        {
            // A null old item skips the first selection, and hidden controls are skipped, so
            // neither triggers a search or a preview change.
            if (!DesignerProperties.GetIsInDesignMode(this) && e.OldSelectedItem != null && this.IsVisible)
            {
                // The calendar tab has no preview, so it suspends the preview and every other tab
                // restores it.
                if (e.NewSelectedItem == tiCalendar)
                {
                    SuspendPreview();
                }
                else
                {
                    RestorePreview();
                }
                if (!isTabChangingWithoutSearch)
                {
                    viewModel.Search();
                }

                RefreshView();
            }
        }

        /// <summary>
        /// Only changes made while the editor has keyboard focus are applied, so values set from
        /// code do not write back into the view model.
        /// </summary>
        private void CbeMultiFolder_SelectedFolderIdsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Search.SearchMultiFolderComboBoxEdit editSender = sender as Search.SearchMultiFolderComboBoxEdit;
            if (editSender == null || !editSender.IsKeyboardFocusWithin)
            {
                return;
            }

            var folderIds = e.NewValue as IEnumerable<int>;

            if (folderIds != null)
            {
                // BeginInvoke queues the assignment on the dispatcher, so FolderIds is set after
                // this change event has finished rather than inside it.
                Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
                {
                    viewModel.FolderIds = folderIds;
                }));
            }
        }

        /// <summary>
        /// The finally block clears the flag even if the selection change throws, so later tab
        /// switches still search.
        /// </summary>
        private void ChangeTabWithoutSearch(DXTabItem tab)
        {
            isTabChangingWithoutSearch = true;
            try
            {
                tcTab.SelectedItem = tab;
            }
            finally
            {
                isTabChangingWithoutSearch = false;
            }
        }

        /// <summary>
        /// Shows a message box and returns false when the current tab has no selected balancing id.
        /// </summary>
        bool CheckItemSelected()
        {
            var selectedBalanceId = SelectedBalancingId;
            if (!selectedBalanceId.HasValue)
            {
                DXMessageBox.Show(this, "سطری انتخاب نشده است");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each Raise method wraps the original arguments, lets subscribers set Handled to replace
        /// the built-in behaviour, and falls back to the matching Handle method otherwise.
        /// </summary>
        private void RaiseOpenEvent(EventArgs e)
        {
            var args = new WrappedEventArgs(e);
            OpenBalanceClick?.Invoke(this, args);

            if (args.Handled)
            {
                return;
            }

            HandleOpenBalanceEvent();
        }

        /// <summary>
        /// New needs no selection, so it is the only command without a CheckItemSelected check in
        /// its click handler.
        /// </summary>
        private void RaiseNewEvent(EventArgs e)
        {
            var args = new WrappedEventArgs(e);
            NewBalanceClick?.Invoke(this, args);

            if (args.Handled)
            {
                return;
            }

            HandleNewBalanceEvent();
        }

        private void RaiseDeleteEvent(EventArgs e)
        {
            var args = new WrappedEventArgs(e);
            DeleteBalanceClick?.Invoke(this, args);

            if (args.Handled)
            {
                return;
            }

            HandleDeleteBalanceEvent();
        }

        private void RaiseSendEvent(EventArgs e)
        {
            var args = new WrappedEventArgs(e);
            SendBalanceClick?.Invoke(this, args);

            if (args.Handled)
            {
                return;
            }

            HandleSendBalanceEvent();
        }

        private void RaisePrintEvent(EventArgs e)
        {
            var args = new WrappedEventArgs(e);
            PrintBalanceClick?.Invoke(this, args);

            if (args.Handled)
            {
                return;
            }

            HandlePrintBalanceEvent();
        }

        /// <summary>
        /// PreviewWidth changes only while the preview border is visible, so resizing while it is
        /// not shown keeps the remembered width.
        /// </summary>
        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (bPreview.IsVisible)
            {
                PreviewWidth = bPreview.ActualWidth;
            }
        }

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            HidePreview();
            ucPreview.SetItem(null);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.SetItem(null);
            ShowPreview();
        }

        private void Balancing_OpenBalancingClick(object sender, EventArgs e)
        {
            if (CheckItemSelected())
            {
                RaiseOpenEvent(e);
            }
        }

        private void Balancing_NewBalancingClick(object sender, EventArgs e)
        {
            RaiseNewEvent(e);
        }

        private void Balancing_DeleteBalancingClick(object sender, EventArgs e)
        {
            if (CheckItemSelected())
            {
                RaiseDeleteEvent(e);
            }
        }

        private void Balancing_PrintBalancingClick(object sender, EventArgs e)
        {
            if (CheckItemSelected())
            {
                RaisePrintEvent(e);
            }
        }

        private void Balancing_SendBalancingClick(object sender, EventArgs e)
        {
            if (CheckItemSelected())
            {
                RaiseSendEvent(e);
            }
        }

        /// <summary>
        /// The tab switch skips the search because RefreshDate loads the clicked day itself;
        /// isForced is passed through to it.
        /// </summary>
        private void UcWeeklyStatistics_OnDayClick(object sender, (DateTime day, bool isForced) e)
        {
            ChangeTabWithoutSearch(tiDaily);
            ucDailyStatistics.RefreshDate(e.day, e.isForced);
        }

        /// <summary>
        /// When the payable option is not checked (false or null) the click opens that date on the
        /// daily tab; when it is checked it opens the account tab filtered by account number, code
        /// and date.
        /// </summary>
        private void UcWeeklyStatistics_CalendarAccountClick(object sender, (AccountInfo account, DateTime bmDate) e)
        {
            if (ucWeeklyStatistics.RbPayable.IsChecked != true)
            {
                ChangeTabWithoutSearch(tiDaily);
                ucDailyStatistics.RefreshDate(e.bmDate);
            }
            else
            {
                ChangeTabWithoutSearch(tiAccount);
                viewModel.RefreshBalanceByAccountDate(e.account.AccountNo, e.account.AccountCode, null, e.bmDate);
            }
        }

        private void UcWeeklyStatistics_PrintStatisticsClick(object sender, (ImageSource schedulerImageSource, ImageSource chartImageSource) e)
        {
            HandlePrintWheeklyStatistcsEvent(e.schedulerImageSource, e.chartImageSource);
        }
        private void UcDailyStatistics_PrintStatisticsClick(object sender, EventArgs e)
        {
            HandlePrintDailyStatistcsEvent();
        }

        /// <summary>
        /// Opens the selected balancing's window by type and id, and moves to its item when the row
        /// has an item id.
        /// </summary>
        private void HandleOpenBalanceEvent()
        {
            var selectedBalancing = SelectedBalance;
            if (selectedBalancing != null)
            {
                OpenBalanceWindow(selectedBalancing.BalanceType, selectedBalancing.BalancingId, selectedBalancing.ItemId);
            }
            else
            {
                DXMessageBox.Show(this, "شناسه تراز انتخاب نشده است");
            }
        }

        /// <summary>
        /// Only a true dialog result continues; false or null (closed without choosing) opens
        /// nothing.
        /// </summary>
        private void HandleNewBalanceEvent()
        {
            var balanceSelectDialog = new BalancingTemplateSelectDialog(this.FindParent<Window>()!);
            var isOk = balanceSelectDialog.ShowDialog();
            if (isOk is true)
            {
                BalancingType? balanceType = balanceSelectDialog.SelectedBalanceType;
                OpenBalanceWindow(balanceType.Value);
            }
        }


        /// <summary>
        /// GoToItem runs only for an item id and uses the window from GetShipOwnerWindow, whether
        /// found or newly shown.
        /// </summary>
        private void OpenBalanceWindow(BalancingType balanceType, int? balancingId = null, string? itemId = null)
        {
            var balancingWindow = GetShipOwnerWindow(balanceType, balancingId);
            if (itemId is not null)
            {
                balancingWindow!.GoToItem(itemId);
            }
        }

        /// <summary>
        /// For an existing id, an open window for it is brought forward without restoring it if
        /// minimised; otherwise, and for new balancings, a new window is created and shown.
        /// </summary>
        IBalancingWindow? GetShipOwnerWindow(BalancingType balanceType, int? balancingId)
        {
            if (balancingId.HasValue)
            {
                var existsWindow = BaseWindow.GetExists(balancingId.Value, false);
                if (existsWindow != null)
                {
                    existsWindow.MoveToForeground(restoreIfMinimized: false);
                    return existsWindow as IBalancingWindow;
                }
            }

            var balanceWindow = ShowBalanceWindow(balanceType, balancingId);
            return balanceWindow as IBalancingWindow;
        }

        /// <summary>
        /// A window for a new balancing (null id) gets the window config from the folder view
        /// model's config; windows for existing ids do not.
        /// </summary>
        private BaseWindow? ShowBalanceWindow(BalancingType balanceType, int? balancingId)
        {
            var position = new OwnerlessWindowPosition(this.FindParent<Window>()!);
            var window = autofac.Factory.Balancing(position, balanceType, balancingId);
            if (balancingId is null && window is IBalancingWindow balancingWindow)
            {
                balancingWindow.WindowConfig = this.viewModel.FolderViewModel.Config.WindowConfig;
            }
            window.Show();
            return window;
        }

        /// <summary>
        /// Open windows for the ids are closed with the GetRidOf behaviour before the rows are
        /// deleted; nothing happens with no selection or if the user declines the confirmation.
        /// </summary>
        private void HandleDeleteBalanceEvent()
        {
            var balancingIds = SelectedBalancingIds.ToList();
            if (balancingIds.Count <= 0)
            {
                return;
            }

            if (!this.Confirm("آیا از حذف موارد انتخاب شده اطمینان دارید؟"))
            {
                return;
            }

            foreach (var balancingId in balancingIds)
            {
                var window = BaseWindow.GetExists(balancingId);
                if (window != null)
                {
                    window.ClosingBehaviour = ClosingBehaviourEnum.GetRidOf;
                    window.Close();
                }
            }

            // The failures are taken once, so DeleteBalances runs once.
            var results = DeleteBalances(balancingIds).Where(item => !item.result.Successful).ToList();

            if (results.Any())
            {
                SendingProcess_Failed(results.ToList(), balancingIds);
            }
        }

        /// <summary>
        /// Deletion goes through the folder or search view model matching the selected tab; on any
        /// other tab no view model is called and each id gets its own result.
        /// </summary>
        private IEnumerable<(int id, Result<int> result)> DeleteBalances(List<int> balancingIds)
        {
            if (tcTab.SelectedItem == tiFolder)
            {
                return viewModel.FolderViewModel.DeleteBalances(balancingIds);
            }
            else if (tcTab.SelectedItem == tiSearch)
            {
                return viewModel.SearchViewModel.DeleteBalances(balancingIds);
            }
            return balancingIds.Select(id => (id, new Result<int>("", id))).ToList();
        }

        /// <summary>
        /// With one selected id the failure's own message is shown; otherwise a count is shown,
        /// e.g. three ids selected and two failing shows 2.
        /// </summary>
        private void SendingProcess_Failed(List<(int id, Result<int> result)> failedList, List<int> balancingIds)
        {
            if (balancingIds.Count == 1)
            {
                this.ShowError(failedList[0].result.Message);
                return;
            }

            this.ShowError(string.Format("{0} مورد حذف نشد", failedList.Count));
        }

        /// <summary>
        /// The report is built inside ShowWaiting on the parent window and the send dialog opens
        /// only when a report came back.
        /// </summary>
        private void HandleSendBalanceEvent()
        {
            var report =
                this.FindParent<Window>()!
                    .ShowWaiting(GetBalancingReport);
            if (report is not null)
            {
                // The file name depends on the balancing type, e.g. HireSoaFleetPayable gives
                // Balancing-FleetPayable.
                var balanceNo = GetBalancingNoInTitle();
                this.FindParent<Window>()!.ShowSendPrintDialog(report, fileName: balanceNo);
            }
        }

        /// <summary>
        /// Builds the report inside ShowWaiting and shows a print preview only when a report was
        /// produced.
        /// </summary>
        private void HandlePrintBalanceEvent()
        {
            var window = this.FindParent<Window>()!;
            var report =
                window
                    .ShowWaiting(GetBalancingReport);

            if (report is not null)
            {
                window.ShowPrintPreviewDialogTramper(report);
            }
        }



        /// <summary>
        /// Reports exist only for the two hire payable types; the Balancing type shows a message
        /// and returns null, and any other type returns null silently.
        /// </summary>
        XtraReport? GetBalancingReport()
        {
            if (!CheckItemSelected())
            {
                return null;
            }
            if (SelectedBalancingType == BalancingType.Balancing)
            {
                DXMessageBox.Show(this, "چاپ برای این نوع تراز امکان‌پذیر نیست");
                return null;
            }
            if (SelectedBalancingType == BalancingType.HireSoaFleetPayable)
            {
                // Value is non-null here because CheckItemSelected returned true above for the
                // same selection.
                var selectedBalanceId = SelectedBalancingId;
                return new HireSoaFleetPayableReport(HireSoaPrintLoader.LoadFleetPayable(selectedBalanceId.Value));
            }
            if (SelectedBalancingType == BalancingType.HireSoaFreightPayable)
            {
                var selectedBalanceId = SelectedBalancingId;
                return new HireSoaFreightPayableReport(HireSoaPrintLoader.LoadFreightPayable(selectedBalanceId.Value));
            }
            return null;
        }

        /// <summary>
        /// Any type other than the two hire payable types throws InvalidOperationException; the
        /// send path reaches this only after a report was built, which happens only for those two
        /// types.
        /// </summary>
        private string GetBalancingNoInTitle()
        {
            switch (SelectedBalancingType)
            {
                case BalancingType.HireSoaFleetPayable:
                    return string.Format("Balancing-{0}", "FleetPayable");
                case BalancingType.HireSoaFreightPayable:
                    return string.Format("Balancing-{0}", "FreightPayable");
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The print service flag is on only while the report is built and previewed; the finally
        /// block turns it off even if either step throws.
        /// </summary>
        private void HandlePrintWheeklyStatistcsEvent(ImageSource scheduler, ImageSource chart)
        {
            viewModel.BalancingPrintService.IsWeeklyStatisticsPrint = true;
            try
            {
                var folderName = GetSelectedFolderName();
                var window = this.FindParent<Window>()!;
                var report = viewModel.GetPrintReport(scheduler, chart, ucWeeklyStatistics.BalancePrintType, folderName);
                window.ShowPrintPreviewDialogTramper(report, zoom: 0.8);
            }
            finally
            {
                viewModel.BalancingPrintService.IsWeeklyStatisticsPrint = false;
            }
        }

        /// <summary>
        /// Same pattern as the weekly print, with the flag held on the daily statistics view model.
        /// </summary>
        private void HandlePrintDailyStatistcsEvent()
        {
            viewModel.DailyStatisticsViewModel.IsStatisticsPrint = true;
            try
            {
                var folderName = GetSelectedFolderName();
                var window = this.FindParent<Window>()!;
                var report = viewModel.GetPrintReport(viewModel.DailyStatisticsViewModel, ucDailyStatistics.BalancePrintType, folderName);
                window.ShowPrintPreviewDialogTramper(report, zoom: 100);
            }
            finally
            {
                viewModel.DailyStatisticsViewModel.IsStatisticsPrint = false;
            }
        }

        /// <summary>
        /// Uses the folders matching FolderIds in the sorted folder order, joined by commas, e.g.
        /// ids for folders A and B give "A,B"; with no match it falls back to the selected folder's
        /// name.
        /// </summary>
        private string GetSelectedFolderName()
        {
            var folders = viewModel.SortedPortalFolders.Where(item => viewModel.FolderIds.Contains(item.Id));
            if(!folders.Any())
            {
                return viewModel.SelectedFolder.Name;
            }
            else
            {
                return string.Join(",", folders.Select(item => item.Name));
            }
        }
    }

}
