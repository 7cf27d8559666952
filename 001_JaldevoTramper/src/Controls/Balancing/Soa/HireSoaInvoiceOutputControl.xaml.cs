/*
 * Code-behind for a DevExpress grid that shows Hire SOA invoice rows from a HireSoaInvoiceVM taken
 * from the DataContext. When the view model raises HighlightSourceChanged, the control finds the
 * rows whose invoice type is in the view model's InvoiceList, scrolls to them and requests
 * highlighting. It blanks repeated Type cells and raises SelectedInvoiceViewTypeChanged when a row
 * is clicked. It pushes remark edits back to the view model when the editor loses focus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaInvoiceOutputControl : UserControl
    {
        /// <summary>
        /// Assigned only when the DataContext becomes a HireSoaInvoiceVM; the other handlers use it
        /// without a null check.
        /// </summary>
        private HireSoaInvoiceVM viewModel;

        public event EventHandler<HireSoaInvoiceViewType> SelectedInvoiceViewTypeChanged;

        public HireSoaInvoiceOutputControl()
        {
            InitializeComponent();
        }

        private void UcHireSoaInvoiceOutput_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaching from the old view model stops it from calling into this control after the
            // context changes.
            if (e.OldValue is HireSoaInvoiceVM oldVM)
                oldVM.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;

            // For any other new value the field keeps the earlier view model, even though its
            // handler has been detached.
            if (e.NewValue is not HireSoaInvoiceVM viewModel)
                return;

            this.viewModel = viewModel;
            this.viewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
        }

        private void ViewModel_HighlightSourceChanged()
        {
            IEnumerable<HireSoaInvoiceViewItem> items = viewModel.Items
                .OfType<HireSoaInvoiceViewItem>()
                .Where(i => IsItemInvoiceExist(i));

            // Both calls queue the same scroll-and-highlight work at one priority, so the last
            // match is scrolled to last; with a single match that row is processed twice.
            ScrollToItem(items.FirstOrDefault());
            ScrollToItem(items.LastOrDefault());
        }

        public double GetScrollableWidth()
        {
            ScrollViewer scrollViewer = GetCurrentScrollViewer();

            if (scrollViewer is null)
                return 0;

            return scrollViewer.ScrollableWidth;
        }

        public void CloseEditor()
        {
            ScrollViewer scrollViewer = GetCurrentScrollViewer();
            
            if (scrollViewer is null)
                return;

            DependencyObjectHelper.CloseEditor(scrollViewer);
        }

        private ScrollViewer GetCurrentScrollViewer() => svHireSoa;

        private void GHireSoa_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != gcType)
                return;

            if (e.Value is not HireSoaInvoiceViewItem item)
                return;

            // ListSourceIndex - 1 is the previous source row; for the first row ElementAtOrDefault
            // yields null, so its text stays. Rows typed A, A, B display "A", "", "B".
            HireSoaInvoiceViewItem highlightableData = viewModel.Items.ElementAtOrDefault(e.ListSourceIndex - 1)
                as HireSoaInvoiceViewItem;

            HireSoaInvoiceViewType? highlitableType = highlightableData is not null
                ? (HireSoaInvoiceViewType?)highlightableData.InvoiceViewType
                : null;

            HireSoaInvoiceViewType itemType = item.InvoiceViewType;

            if (highlitableType == itemType)
                e.DisplayText = null;
        }

        private void TvHireSoa_MouseUp(object sender, MouseButtonEventArgs e)
        {
            TableViewHitInfo hitInfo = tvHireSoa.CalcHitInfo(e.OriginalSource as DependencyObject);
            
            bool isRow = hitInfo.InRow;

            if (!isRow)
                return;

            if (gHireSoa.GetRow(hitInfo.RowHandle) is not HireSoaInvoiceViewItem item)
                return;

            // Placeholder new-line rows carry a type but never raise the selection event.
            if (item is HireSoaNewLineViewItem)
                return;

            // A local copy keeps the null check valid if a handler unsubscribes before the call.
            EventHandler<HireSoaInvoiceViewType> tmpEvent = SelectedInvoiceViewTypeChanged;

            if (tmpEvent is null)
                return;

            tmpEvent(this, item.InvoiceViewType);
        }

        private void BtnRemarkRecent_Click(object sender, RoutedEventArgs e) => viewModel.RemarkRecent();

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is not GeneralTextEdit textEdit)
                return;

            // A non-string EditValue becomes null here.
            string text = textEdit.EditValue as string;

            // Skipping equal values avoids running the view model's Remark setter when nothing
            // changed; string.Equals treats two nulls as equal.
            if (string.Equals(text, viewModel.Remark))
                return;

            viewModel.Remark = text;
        }

        private bool IsItemInvoiceExist(HireSoaInvoiceViewItem item) => viewModel.InvoiceList.Any(d => item.InvoiceViewType.Equals(d));

        private void ScrollToItem(HireSoaInvoiceViewItem item)
        {
            if (item is null)
                return;

            // The list index is mapped to a grid row handle, because sorting or grouping can make
            // the two differ.
            int rowHandle = gHireSoa.GetRowHandleByListIndex(viewModel.Items.IndexOf(item));

            // Deferred to Loaded priority so the grid finishes layout first; the second queued
            // action runs after the scroll, when the row element may exist.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                tvHireSoa.ScrollIntoView(rowHandle)),
                System.Windows.Threading.DispatcherPriority.Loaded);

            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                FrameworkElement rowData = tvHireSoa.GetRowElementByRowHandle(rowHandle);

                // Rows that are not realized return no element and are left unhighlighted.
                if (rowData is null)
                    return;

                HighlightBehavior.SetIsHighlightingRequested(rowData, true);
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }
    }
}
