/*
 * Shows operation workbook detail rows from a view model in a grid, lets the user refresh them,
 * and opens a workbook window for the focused row. InitializeViewModel must run first, because the
 * ViewModel property is read from DataContext and the handlers below use it without a null check.
 * When the grid's current item changes, the change is passed on through SelectedItemChanged.
 * Display text hides deleted workbooks and merges account and cargo lists, and rows that are not
 * completed are drawn with red text.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// OperationWorkbookDetailListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationWorkbookDetailListControl : UserControl
    {
        #region Properties
        /// <summary>
        /// This is null whenever DataContext is not an OperationWorkbookDetailListVM, for example
        /// before InitializeViewModel has run.
        /// </summary>
        private OperationWorkbookDetailListVM ViewModel => DataContext as OperationWorkbookDetailListVM;

        /// <summary>
        /// 선택된 작업 워크북.
        /// </summary>
        public OperationWorkbookDetailViewItem SelectedViewItem => gWorkbook.GetFocusedRow() as OperationWorkbookDetailViewItem;

        /// <summary>
        /// 현재 작업 워크북 선택 변경시 발생.
        /// </summary>
        public event CurrentItemChangedEventHandler SelectedItemChanged;
        #endregion

        #region Contructors
        // ****************************************
        // *******    C O N S T R U C T O R    ******
        // ****************************************

        /// <summary>
        /// Constructor.
        /// </summary>
        public OperationWorkbookDetailListControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Inits
        public void InitializeViewModel(OperationWorkbookDetailListVM viewModel = default)
        {
            // Passing nothing (the default null) creates a fresh view model, so DataContext is
            // never left empty here.
            DataContext = viewModel ?? new OperationWorkbookDetailListVM();

            if (ViewModel.ViewData.ViewList.Count == 1)
            {
                // When there is exactly one row, it is selected at Background priority, which runs
                // after WPF's pending data binding and rendering work, so the grid already holds
                // the new rows when SelectedItem is set.
                Dispatcher.InvokeAsync(() =>
                {
                    gWorkbook.SelectedItem = ViewModel.ViewData.ViewList.First();
                    return gWorkbook.SelectedItem;
                }, DispatcherPriority.Background);
            }
        }
        #endregion

        #region Events
        // ****************************************
        // *******    E V E N T   H A N D L E R    *
        // ****************************************

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.Refresh();

            // After a refresh, a single row is selected at once and any other count clears the
            // selection, matching the startup rule but without deferring it.
            if (ViewModel.ViewData.ViewList.Count == 1)
            {
                gWorkbook.SelectedItem = ViewModel.ViewData.ViewList.First();
            }

            else
            {
                gWorkbook.SelectedItem = default;
            }
        }

        private void GWorkbook_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The grid's event arguments go through unchanged, but the sender becomes this
            // control.
            SelectedItemChanged?.Invoke(this, e);
        }

        private void GWorkbook_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcWorkbook)
            {
                // The workbook column value can be the workbook info itself or come from the row,
                // and in both cases a deleted workbook shows blank text.
                if (e.Value is OperationWorkbookInfo item)
                {
                    if (item.IsDeleted) { e.DisplayText = ""; }
                    return;
                }

                if (!(e.Row is OperationWorkbookDetailViewItem viewItem)) { return; }
                if (viewItem.Workbook.IsDeleted) { e.DisplayText = ""; }
                return;
            }

            if (e.Column == gcAccount || e.Column == gcCargo)
            {
                if (!(e.Value is IEnumerable<string> values)) { return; }

                // Duplicates are dropped before joining, so the values A, B, A display as "A / B".
                var text = string.Join(" / ", values.Distinct());
                e.DisplayText = text;
            }
        }

        private void TvWorkbook_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // There must be a focused row with a workbook id that is not still processing;
            // otherwise a message is shown and nothing opens. This check also keeps the int cast
            // below from failing.
            if (SelectedViewItem == null
                || SelectedViewItem.Workbook.WorkbookId == null
                || SelectedViewItem.Status == OperationWorkbookDetailViewStatus.Processing)
            {
                this.ShowMessage("");
                return;
            }

            OpenWorkbook((int)SelectedViewItem.Workbook.WorkbookId);
        }

        private void TvWorkbook_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the text colour is changed, and other appearance properties keep the grid's
            // default.
            if (e.Property != TextBlock.ForegroundProperty) return;

            if (!(gWorkbook.GetRow(e.RowHandle) is OperationWorkbookDetailViewItem item)) { return; }
            if (item.Status == OperationWorkbookDetailViewStatus.Completed) return;

            // Every row whose status is not Completed gets red text, and Handled stops the default
            // colour from replacing it.
            e.Result = EditorGlobalInfo.RedColor;
            e.Handled = true;
        }

        private void BtnOpenOperation_Click(object sender, RoutedEventArgs e)
        {
            // This is the same check as the double-click handler, so both ways of opening a
            // workbook reject the same rows.
            if (SelectedViewItem == null
                || SelectedViewItem.Workbook.WorkbookId == null
                || SelectedViewItem.Status == OperationWorkbookDetailViewStatus.Processing)
            {
                this.ShowMessage("");
                return;
            }

            OpenWorkbook((int)SelectedViewItem.Workbook.WorkbookId);
        }

        private void OpenWorkbook(int workbookId)
        {
            var window = Window.GetWindow(this);
            // The workbook window is built inside ShowWaiting on the host window and is given that
            // window as a constructor argument.
            window.ShowWaiting(() => new WorkbookWindow(workbookId, window)).Show();
        }
        #endregion
    }
}
