/*
 * Code-behind for an operation statistics screen. It passes changes from the filter editors (base
 * date, period, dates, steps, folders, vessel, cargo, account) to the view model taken from
 * DataContext, and most of these calls are deferred with BeginInvoke. It restores the grid layout
 * under a fixed name and saves it when SaveLayout is called. It opens the operation workbook for
 * the selected row. It builds reports from the table columns plus chart images drawn by a hidden
 * export chart, then prints them, exports them as CSV or sends them by e-mail. Folder items that
 * cannot be selected are tracked while the folder popup is open.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ImageSource = DevExpress.XtraPrinting.Drawing.ImageSource;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Interaction logic for StatisticsOperationControl.xaml
    /// </summary>
    public partial class StatisticsOperationControl : UserControl
    {
        /// <summary>
        /// Casts DataContext on every access: a null DataContext gives null, which TestChart checks
        /// for, and a DataContext of another type throws InvalidCastException.
        /// </summary>
        private StatisticsOperationVM ViewModel => (StatisticsOperationVM)DataContext;
        /// <summary>
        /// Visible non-fixed columns above this count make printing ask the user for a format; the
        /// same limit is passed to the report.
        /// </summary>
        private const int maxPdfTableColumnCount = 10;
        /// <summary>
        /// Filled as unselectable folder items load in the popup and emptied when the popup closes,
        /// so it only holds items of the popup currently open.
        /// </summary>
        private readonly List<ComboBoxEditItem> disabledFolderItems = new List<ComboBoxEditItem>();
        /// <summary>
        /// Shared by LayoutName load and save so both use the same layout file.
        /// </summary>
        private const string LayoutName = "Operation";

        public StatisticsOperationControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs stcTable and stcocColumnOption to
            // exist.
            InitializeColumnOption();
            InitializeChartOption();
        }

        private void InitializeColumnOption()
        {
            // Skips file access when the control is shown in a designer.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // The layout is loaded before the column option panel is initialized, so the panel
            // starts from the restored columns.
            stcTable.LoadLayoutFromFile(LayoutName);

            stcocColumnOption.Initialize(stcTable.GridColumns, stcTable.DetailGridColumns);
        }

        private void InitializeChartOption()
        {
            scocChartOption.Initialize();
        }

        public void SaveLayout()
        {
            stcTable.SaveLayoutToFile(LayoutName);
        }

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            // OriginalSource is used because sender may be a container; Enter is marked handled
            // even when the source is not a BaseEdit.
            var baseEdit = e.OriginalSource as BaseEdit;

            if (baseEdit != null)
            {
                MoveFocusNext(baseEdit);
            }

            e.Handled = true;
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            // Uses the given element, or else the element with keyboard focus; if neither is a
            // UIElement, nothing happens.
            if ((focused ?? Keyboard.FocusedElement as UIElement) == null)
                return;

            var req = new TraversalRequest(FocusNavigationDirection.Next);
            (focused ?? Keyboard.FocusedElement as UIElement).MoveFocus(req);
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            MoveFocusNext();
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            var popupEdit = sender as PopupBaseEdit;

            // Enter is consumed only to close an open popup; with the popup closed it stays
            // unhandled, so other handlers still see it.
            if (popupEdit != null && popupEdit.IsPopupOpen)
            {
                popupEdit.ClosePopup();
                e.Handled = true;
            }
        }

        #region Clear and Refresh

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Clear();
        }

        #endregion

        #region Base date and High/Low

        private void CbeBaseDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the popup is open are forwarded, so values set while it is
            // closed (for example through binding) do not reach the view model; BeginInvoke runs
            // the call after this event finishes.
            if (cbeBaseDate.IsPopupOpen)
            {
                this.BeginInvoke(() => ViewModel.OnBaseDateTypeChanged((StatisticsBaseDateType)e.NewValue));
            }
        }

        private void CbePeriod_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbePeriod.IsPopupOpen)
            {
                this.BeginInvoke(() => ViewModel.OnPeriodTypeChanged((StatisticsPeriodType)e.NewValue));
            }
        }
        private void DteFrom_DateTimeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Forwarded at once regardless of popup state; a value that is not a DateTime becomes
            // null.
            ViewModel.OnStartDateTimeChanged(e.NewValue as DateTime?);
        }

        private void DteTo_DateTimeChanged(object sender, EditValueChangedEventArgs e)
        {
            ViewModel.OnEndDateTimeChanged(e.NewValue as DateTime?);
        }

        private void CbeStep_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeStep.IsPopupOpen)
            {
                return;
            }

            // A null value becomes an empty sequence. Cast is lazy, so the items are converted,
            // and would throw on a non-StepType item, only when the view model enumerates them in
            // the deferred call.
            var steps = (e.NewValue as IEnumerable<object> ?? Enumerable.Empty<object>()).Cast<StepType>();
            this.BeginInvoke(() => ViewModel.OnStepTypeListChanged(steps));
            // Re-reads the bound source into the editor now, before the deferred view-model call
            // runs.
            cbeStep.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
        }
        #endregion

        private void ScocChartOption_UseZoomChanged(object sender, EventArgs e)
        {
            sccChart.UpdateZoom();
        }

        #region Operation open

        private void BtnOpen_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Null means no row with an operation code is selected; the message is shown by key
            // and the workbook is not opened.
            var selectedOperationCode = stcTable.SelectedOperationCode;
            if (selectedOperationCode == null)
            {
                this.ShowMessage("OperationNotSelectedMessage");
                return;
            }

            OperationWorkbookWindow.Open(selectedOperationCode.Value, Window.GetWindow(this), null, false);
        }
        #endregion

        #region Search
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            Search();
        }

        private void BtnRefresh_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            Search();
        }
        #endregion

        #region Report
        private void BtnPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Throws when the table has no items, so nothing below runs and the exception leaves
            // the click handler.
            CheckReportAvailable();

            // Fixed columns are not counted; for example 12 visible non-fixed columns exceed 10
            // and lead to the selection dialog, while 10 prints directly.
            var count = stcTable.GridColumns.Count(c => c.Visible && c.Fixed == FixedStyle.None);

            if (count <= maxPdfTableColumnCount)
            {
                ShowReport(ReportMode.Print);
                return;
            }

            string pdf = "PDF";
            string print = "Print";
            string excel = "Excel";
            // Choices are joined with ';'. Cancel, or any answer matching none of the three, does
            // nothing. The "PDF" choice prints with the detail grid columns instead of the main
            // ones.
            string selectedValue = MessageBoxWindow.ShowSelection(this, "CannotReportHintMessage", string.Concat(pdf, ";", print, ";", excel, ";Cancel"), maxPdfTableColumnCount);

            if (selectedValue == pdf)
            {
                ShowReport(ReportMode.Print, stcTable.DetailGridColumns);
            }
            else if (selectedValue == print)
            {
                ShowReport(ReportMode.Print);
            }
            else if (selectedValue == excel)
            {
                ShowReport(ReportMode.Export);
            }
        }

        private void BtnExport_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CheckReportAvailable();

            ShowReport(ReportMode.Export);
        }

        private void BtnSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CheckReportAvailable();

            ShowReport(ReportMode.Send);
        }

        private void CheckReportAvailable()
        {
            // The message key is used as the exception text.
            if (ViewModel.StatisticsTable.ViewData.Items.Count == 0)
                throw new Exception("ReportNotFoundMessage");
        }

        private void ShowReport(ReportMode reportMode = ReportMode.Print, IEnumerable<GridColumn> columns = null)
        {
            // The wait cursor and IsBusy are reset in finally, so a failure while building or
            // outputting the report does not leave them set.
            Mouse.OverrideCursor = Cursors.Wait;
            ViewModel.IsBusy = true;

            try
            {
                var window = Window.GetWindow(this);

                // CreateReport is a local function that captures reportMode and columns from this
                // call.
                var report = CreateReport(ViewModel.TableViewData);

                if (reportMode == ReportMode.Print)
                {
                    DocumentHelper.Print(window, report);
                }
                else if (reportMode == ReportMode.Export)
                {
                    DocumentHelper.Export(window, report, DevExpress.XtraPrinting.ExportFormat.Csv, false);
                }
                else if (reportMode == ReportMode.Send)
                {
                    DocumentHelper.SendEmail(window, report, string.Format("MailSubjectFormat", "MailNoSubject"), null, DevExpress.XtraPrinting.ExportFormat.Csv, false);
                }
            }
            finally
            {
                ViewModel.IsBusy = false;
                Mouse.OverrideCursor = null;
            }

            StatisticsOperationReport CreateReport(StatisticsTableViewData viewData)
            {
                // Explicit columns win; otherwise all visible grid columns are used, fixed ones
                // included, ordered by their visible position.
                var reportColumns = (columns ?? stcTable.GridColumns.Where(c => c.Visible)).OrderBy(c => c.VisibleIndex).ToList();

                var chartList = GetCharts();

                // Send is treated like Export, since both produce CSV.
                var isExport = reportMode == ReportMode.Export || reportMode == ReportMode.Send;

                return new StatisticsOperationReport(viewData, ViewModel.SearchModel, reportColumns, chartList, maxPdfTableColumnCount, isExport);
            }

            IEnumerable<ImageSource> GetCharts()
            {
                List<ImageSource> chartList = new List<ImageSource>();

                var chartOption = ViewModel.StatisticsChart.ChartOption;

                // For this chart type, revenue and profit share one combined image and the daily
                // Cbase series is not added to the list.
                if (chartOption.ChartType == Balancing.ChartType.LoadingAndDischargingRateByInstallment)
                {
                    GetChart(new Size(1800, 500), showRevenue: true, showProfit: true, showDailyCbase: true);

                    if (chartOption.ShowRevenue || chartOption.ShowProfit)
                    {
                        chartList.Add(GetChart(new Size(1800, 500), chartOption.ShowRevenue, chartOption.ShowProfit));
                    }
                }
                else
                {
                    // Otherwise each enabled series gets its own 1800×500 image, in the order
                    // revenue, profit, daily Cbase; with none enabled the list is empty.
                    var size = new Size(1800, 500);

                    if (chartOption.ShowRevenue)
                    {
                        ImageSource revenueChart = GetChart(size, showRevenue: true);
                        chartList.Add(revenueChart);
                    }

                    if (chartOption.ShowProfit)
                    {
                        ImageSource profitChart = GetChart(size, showProfit: true);
                        chartList.Add(profitChart);
                    }

                    if (chartOption.ShowDailyCbase)
                    {
                        ImageSource dailyCbaseChart = GetChart(size, showDailyCbase: true);
                        chartList.Add(dailyCbaseChart);
                    }
                }

                return chartList;
            }
        }

        #region Chart

        /// <summary>
        /// 내보내기용 차트를 주어진 크기로 구성하여 이미지로 출력
        /// </summary>
        /// <param name="size">그래프 사각 영역 크기</param>
        /// <param name="showRevenue">수입 출력 여부</param>
        /// <param name="showProfit">순수익 출력 여부</param>
        /// <param name="showDailyCbase">일률 출력 여부</param>
        /// <returns>차트 이미지</returns>
        private ImageSource GetChart(Size size, bool showRevenue = false, bool showProfit = false, bool showDailyCbase = false)
        {
            // ucExportChart is a single shared control, so each call overwrites the flags and size
            // of the previous one; images must be captured one after another, as GetCharts does.
            ucExportChart.ShowRevenue = showRevenue;
            ucExportChart.ShowProfit = showProfit;
            ucExportChart.ShowDailyCbase = showDailyCbase;
            ucExportChart.Width = size.Width;
            ucExportChart.Height = size.Height;
            // Forcing layout on the host and then the chart makes the new series and size take
            // effect before GetChartImage captures the image.
            ucExportChart.UpdateLayout();

            var chartControl = ucExportChart.chartControl;
            chartControl.UpdateLayout();

            return new ImageSource(chartControl.GetChartImage(size));
        }

        #endregion

        #endregion

        #region Report List

        private void BtnInvalidStatisticsOperationList_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The list window is built inside ShowWaiting with the owner of this control's window
            // as its owner, and is then shown modally.
            DialogExtension.ShowWaiting<OperationListWindow>(Window.GetWindow(this), () => new OperationListWindow(Window.GetWindow(this).Owner), null).ShowDialog();
        }

        #endregion

        #region Menu

        #region Folder menu
        private void CbeFolderItem_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is ComboBoxEditItem item))
                return;

            // Selectable items are left untouched; every other item is enabled only while the
            // default folder is the current selection, and is recorded so it can be toggled later.
            if (FolderItemHelper.IsSelectable(item.Content))
                return;

            item.IsEnabled = Equals(cbeFolder.SelectedItem, ViewModel.DefaultFolder);
            disabledFolderItems.Add(item);
        }

        private void CbeFolderItem_SelectChanged(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxEditItem;

            if (item == null)
                return;

            // Compares Content by reference; when the default folder item's selection changes, all
            // recorded items follow its selected state.
            if (item.Content == ViewModel.DefaultFolder)
            {
                disabledFolderItems.ForEach(i => i.IsEnabled = item.IsSelected);
            }
        }

        private void CbeFolder_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeFolder.IsPopupOpen)
            {
                // Keeps only ids whose items are selectable. Where and Cast are lazy, so
                // GetItemFromValue runs, and a non-int value throws, only when the deferred
                // view-model call enumerates the ids.
                var folderIds = (e.NewValue as IEnumerable<object> ?? Enumerable.Empty<object>()).Cast<int>().Where(folderId => FolderItemHelper.IsSelectable(cbeFolder.GetItemFromValue(folderId)));
                this.BeginInvoke(() => ViewModel.OnFolderIdsChanged(folderIds));
                cbeFolder.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
            }
        }

        private void CbeFolder_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // The list is cleared because the items are collected again through Loaded the next
            // time the popup opens.
            disabledFolderItems.Clear();
        }
        #endregion

        #region Vessel menu
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            var vessel = e.NewValue as VesselItem;

            // A VesselItem sets its Info. A VesselInfo value leaves the view model unchanged.
            // Anything else, null included, sets an empty VesselInfo. Focus moves on in every
            // case.
            if (vessel != null)
                this.BeginInvoke(() => ViewModel.VesselInfo = vessel.Info);
            else if (!(e.NewValue is VesselInfo))
                this.BeginInvoke(() => ViewModel.VesselInfo = new VesselInfo());

            MoveFocusNext();
        }

        private void VeVessel_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            // Makes the popup at least as wide as the editor plus its buttons plus 20 units.
            veVessel.PopupMinWidth = veVessel.ActualWidth + veVessel.ButtonsWidth + 20;
        }

        private void VeVessel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Each editor's key handler passes the editors before and after it in the sequence
            // folder, vessel, cargo, account, period.
            veVessel.UpdateCursorMovement(e, cbeFolder, ceCargo);
        }
        #endregion

        #region Cargo menu

        private void CeCargo_CargoChanged(object sender, FolderItemEventArgs e)
        {
            // A null Id clears the cargo filter with an empty info; otherwise a new info is built
            // from the event's id, folder id and name.
            if (e.Id == null)
            {
                this.BeginInvoke(() => ViewModel.CargoInfo = new CargoStatisticsInfo());
            }
            else
            {
                var info = new CargoStatisticsInfo();
                info.Id = e.Id;
                info.FolderId = e.FolderId;
                info.Name = e.Name;

                this.BeginInvoke(() => ViewModel.CargoInfo = info);
            }
        }

        private void CeCargo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ceCargo.UpdateCursorMovement(e, veVessel, aeAccount);
        }
        #endregion

        #region Account menu
        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            // Same pattern as cargo: a null Id clears the filter, any other Id builds a new
            // AccountInfo from id and name.
            if (e.Id == null)
            {
                this.BeginInvoke(() => ViewModel.AccountInfo = new AccountInfo());
            }
            else
            {
                var info = new AccountInfo();
                info.ID = e.Id;
                info.Name = e.Name;

                this.BeginInvoke(() => ViewModel.AccountInfo = info);
            }
        }

        private void AeAccount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            aeAccount.UpdateCursorMovement(e, ceCargo, cbePeriod);
        }
        #endregion

        #endregion

        #region Table Event
        private void StcTable_GroupExpanding(object sender, StatisticsTableViewItem e)
        {
            ViewModel.OnStatisticsTableViewItemExpanded(e);
        }

        private void StcTable_OperationItemDoubleClick(object sender, EventArgs e)
        {
            // Same as the Open button, but with a different message key when no operation is
            // selected.
            var selectedOperationCode = stcTable.SelectedOperationCode;
            if (selectedOperationCode == null)
            {
                this.ShowMessage("OperationItemNotSelectedMessage");
                return;
            }

            OperationWorkbookWindow.Open(selectedOperationCode.Value, Window.GetWindow(this), null, false);
        }

        #endregion

        #region Chart Event

        public void TestChart()
        {
            // With a view model present, the chart is updated at once and the chart tab is
            // selected; otherwise the same two steps are queued at Background priority, for when
            // DataContext has been assigned.
            if (ViewModel != null)
            {
                ViewModel.OnChartUpdated();
                tcStatistics.SelectedItem = tiChart;
            }
            else
            {
                Dispatcher.InvokeAsync(() =>
                {
                    ViewModel.OnChartUpdated();
                    tcStatistics.SelectedItem = tiChart;
                }, DispatcherPriority.Background);
            }
        }

        #endregion
    }
}
