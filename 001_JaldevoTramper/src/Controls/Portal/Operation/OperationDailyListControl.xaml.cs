/*
 * A WPF control that shows one day's receivable and payable calendar items in two grids, with an
 * OperationDailyListVM as its DataContext. The date navigator, folder picker, column header clicks
 * and refresh button all ask the view model to reload items. The item last chosen in either grid
 * is kept in selectedViewItem, and Enter or a double-click opens its workbook detail view. Grid
 * layouts are restored from XML when the control is built, and the owner must call SaveLayout to
 * keep them.
 */
using DevExpress.Data;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Dialogs.Workbook;
using Jaldevo.Tramper.Hosts.Workbooks;
using Jaldevo.Tramper.Reports;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// OperationDailyListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationDailyListControl : UserControl
    {
        /// <summary>
        /// Last item chosen in either grid, set on current-item change and on grid focus and read
        /// by OpenOperation; null when no row is chosen.
        /// </summary>
        OperationCalendarItem selectedViewItem = null;
        /// <summary>
        /// Null when the DataContext is not an OperationDailyListVM; the handlers below use it
        /// without checking, so the DataContext must be set first.
        /// </summary>
        OperationDailyListVM ViewModel => DataContext as OperationDailyListVM;
        OperationListOption OptionManager => TramperOption.CurrentUserInstance.OperationList.Operation;

        /// <summary>
        /// Raised by the back button and by Escape or Backspace in a grid view; the host decides
        /// where to go back to.
        /// </summary>
        public event Action PrevClick;
        public OperationDailyListControl()
        {
            InitializeComponent();
            // In the designer, layout files are not read, so the designer keeps the XAML layout.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            LoadLayout();
        }

        void LoadLayout()
        {
            // Uses the same paths that SaveLayout writes to, so a saved layout comes back on the
            // next load.
            gcReceivableItems.RestoreLayoutFromXml(TramperOption.OperationDailyReceivableLayoutPath);
            gcPayableItems.RestoreLayoutFromXml(TramperOption.OperationDailyPayableLayoutPath);
        }

        /// <summary>
        /// Not called from inside this control; the owner calls it, for example when closing, to
        /// keep column layouts.
        /// </summary>
        public void SaveLayout()
        {
            gcReceivableItems.SaveLayoutToXml(TramperOption.OperationDailyReceivableLayoutPath);
            gcPayableItems.SaveLayoutToXml(TramperOption.OperationDailyPayableLayoutPath);
        }

        void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            // Hidden navigators are ignored, and with several dates selected only the first one
            // becomes the view model's date.
            if (dateNavigator.IsVisible)
            {
                if (dateNavigator.SelectedDates.Any())
                    ViewModel.CalendarDate = dateNavigator.SelectedDates.First();
            }
        }

        private void CbeMultiFolder_SelectedFolderIdsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var cbe = sender as Controls.Search.SearchMultiFolderComboBoxEdit;
            if (cbe != null && cbe.IsVisible)
            {
                // Only a value that is an IEnumerable<int> triggers a search, and the search is
                // queued on the dispatcher so it runs after this edit event has finished.
                var folderIds = e.NewValue as IEnumerable<int>;
                if (folderIds != null)
                    Dispatcher.InvokeAsync(() => ViewModel.SearchInvoke(folderIds));
            }
        }

        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            PrevClick?.Invoke();
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.LoadItemsInvoke();
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsBusy stays true while the print dialog is open, and the finally block clears
                // it even if printing throws.
                ViewModel.IsBusy = true;
                var dialog = new OperationCalendarPrintDialog(this, ViewModel.CalendarDate);
                dialog.PrintDialog(windowTitle: App.LocalizationManager.Translate("TRID_OPERATIONRECEIVH_MONEYPAYABLES"));
            }
            finally
            {
                ViewModel.IsBusy = false;
            }
        }

        private void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (sender is GridControl obj && obj != null)
                selectedViewItem = obj.SelectedItem as OperationCalendarItem;
        }

        private void GcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing one grid clears the other grid's selection, so selectedViewItem and the
            // visible selection always point into the same grid.
            if (sender == gcReceivableItems)
            {
                selectedViewItem = gcReceivableItems.SelectedItem as OperationCalendarItem;
                gcPayableItems.SelectedItem = null;
            }
            else if (sender == gcPayableItems)
            {
                selectedViewItem = gcPayableItems.SelectedItem as OperationCalendarItem;
                gcReceivableItems.SelectedItem = null;
            }
        }

        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            OpenOperation();
        }

        private void TvItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Backspace are checked separately from Enter, so each key takes only its
            // own action.
            if (e.Key == Key.Escape || e.Key == Key.Back)
            {
                PrevClick?.Invoke();
            }

            if (e.Key == Key.Enter)
            {
                OpenOperation();
            }
        }

        void OpenOperation()
        {
            // With no row chosen a warning is shown; a chosen row whose OperationId is null does
            // nothing.
            if (selectedViewItem is OperationCalendarItem item)
            {
                if (item.OperationId is int id)
                    WorkbookDialog.ShowDetailViews(id, this, isLocationCenter: true);
            }
            else
                TramperMessageBox.ShowWarning(this, "TRID_OPERATIONRECEIVH_OPERATIONCOLLECTS");
        }

        private void TvItems_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Any sender other than tvReceivable counts as the payable view.
            var arApType = sender == tvReceivable ? ArApType.Receivable : ArApType.Payable;
            // When a click leaves the column unsorted, every column's sort and icon is cleared and
            // items reload by due date ascending.
            if (e.Column.GetSortOrder() == ColumnSortOrder.None)
            {
                ClearAllSearchCondition(sender);
                ViewModel.LoadItemsInvoke(ViewModel.CalendarDate, arApType, OperationCalendarOrderField.DUEDATE, OrderDirection.ASC);
                return;
            }

            // The column Tag must hold an OperationCalendarOrderField. For example, a header that
            // ends up Ascending gets arrow_sorting_0 and loads ASC, and Descending gets
            // arrow_sorting_1 and loads DESC.
            OperationCalendarOrderField orderField = (OperationCalendarOrderField)e.Column.Tag;
            var orderDir = e.Column.GetSortOrder() == ColumnSortOrder.Ascending ? OrderDirection.ASC : OrderDirection.DESC;
            e.Column.Image = orderDir == OrderDirection.ASC ? ApplicationTheme.GetImage("arrow_sorting_0.ico", 16) : ApplicationTheme.GetImage("arrow_sorting_1.ico", 16);
            ClearAllSearchCondition(sender, e.Column.Tag, e.Column.Image);
            ViewModel.LoadItemsInvoke(ViewModel.CalendarDate, arApType, orderField, orderDir);

            // Resets sort order and icon on every column of the view, then puts the image back
            // only on the column whose Tag is the same object passed in, which is the clicked
            // column.
            static void ClearAllSearchCondition(object sender, object tag = null, ImageSource image = null)
            {
                if (sender is GeneralTableView tableView && tableView != null)
                {
                    foreach (var item in tableView.Grid.Columns)
                    {
                        item.SortOrder = ColumnSortOrder.None;
                        item.Image = null;
                        if (item.Tag == tag && image != null)
                            item.Image = image;
                    }
                }
            }
        }

        private void BtnItem_EditClick(object sender, ItemClickEventArgs e)
        {
            // Any sender other than btnReceivableEdit edits the payable grid's selection.
            GridControl gCtrl = (sender == btnReceivableEdit) ? gcReceivableItems : gcPayableItems;
            if (gCtrl.SelectedItem is OperationCalendarItem item)
            {
                var window = this.GetCurrentWindow();
                // ShowWaiting runs the factory, which loads the full calendar from the view model
                // and builds the dialog; the dialog can come back null.
                var dialog = DialogExtension.ShowWaiting<EditOperationCalendarDialog>(window, () =>
                {
                    var calendar = ViewModel.GetOperationCalendar(item);
                    return new EditOperationCalendarDialog(window.GetCurrentWindow(WindowStartupLocation.CenterOwner), calendar);
                });
                // Only a confirmed dialog sends its edited schedules back to the list.
                if (dialog != null && dialog.DialogResult == true)
                {
                    ViewModel.UpdateOperationListItems(dialog.operationSchedules);
                }
            }
            else
                TramperMessageBox.ShowWarning(this, "TRID_OPERATIONRECEIVH_OPERATIONCOLLECTS");
        }

        private void BtnItem_OpenClick(object sender, ItemClickEventArgs e)
        {
            // Reads the grid's own selection directly, not selectedViewItem, so it works without
            // the grid having focus.
            GridControl gCtrl = (sender == btnReceivableOpen) ? gcReceivableItems : gcPayableItems;
            if (gCtrl.SelectedItem is OperationCalendarItem item)
            {
                if (item.OperationId is int id)
                    WorkbookDialog.ShowDetailViews(id, this, isLocationCenter: true);
            }
            else
                TramperMessageBox.ShowWarning(this, "TRID_OPERATIONRECEIVH_OPERATIONCOLLECTS");
        }


        string GetItemOperationId(OperationCalendarItem calendarItem)
        {
            // Passes the vessel-masking option, the current user's role flags and the view model's
            // folder to ItemUtils, which builds the text.
            return Utility.ItemUtils.GetItemOperationId(calendarItem, OptionManager.IsMaskVesselNameForCommonUser, TramperOption.CurrentUserInstance.IsShipOwnerOrManagementUser, ViewModel.CurrentFolderId, TramperOption.CurrentUserInstance.IsBroker, TramperOption.CurrentUserInstance.IsShipper);
        }

        private void BtnDueDateOption_Click(object sender, RoutedEventArgs e)
        {
            // Opens the due-date option dialog modally and ignores its result.
            new OperationCalendarOptionDialog(this.GetCurrentWindow(WindowStartupLocation.CenterOwner)).ShowDialog();
        }

        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            if(gridControl != null)
            {
                // Runs for each cell's display text and sets every column's icon alignment from
                // the user setting; the text itself is left unchanged.
                foreach(var column in gridControl.Columns)
                {
                    column.ImageAlignment = Jaldevo.Tramper.Options.UserSettingOption.CurrentOption.HightlightArrowIconPositon;
                    column.ImageHorzAlignment = Jaldevo.Tramper.Options.UserSettingOption.CurrentOption.HightlightArrowIconPositon;
                }
            }
        }
    }
}
