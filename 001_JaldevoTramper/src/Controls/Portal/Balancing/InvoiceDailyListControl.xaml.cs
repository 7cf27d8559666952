/*
 * Code-behind for a daily invoice list screen that passes the user's filter edits to the
 * InvoiceDailyListVM found in DataContext. Those edits come from the date navigator, folder,
 * balance type, issued-only checkbox and settlement type, and most of them reach the view model
 * deferred through Dispatcher.BeginInvoke. Grid focus and current-item events record one selected
 * row in selectedViewItem, which a double-click or Enter opens in a freight SOA, hire SOA or plain
 * invoice window. Column header clicks skip the grid's own sorting and call ViewModel.Sort while
 * cycling header glyphs. The receivable and payable grid layouts are loaded in the constructor and
 * written back by SaveLayout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types.Search;
using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// InvoiceDailyListControl.xaml 的交互逻辑
    /// </summary>
    public partial class InvoiceDailyListControl : UserControl
    {
        #region 挂起处理
        /// <summary>
        /// Raised by the back button and by Escape or Backspace in a grid view.
        /// </summary>
        public event EventHandler PrevClick;
        #endregion

        private OptionManager OptionManager => OptionManager.Instance;

        /// <summary>
        /// Shared by the focus and current-item handlers, which write it, and OpenInvoice, which
        /// reads it. It holds the row of whichever grid changed last and is null when that grid has
        /// no InvoiceDailyViewItem current.
        /// </summary>
        private InvoiceDailyViewItem selectedViewItem;
        /// <summary>
        /// Null when DataContext is not an InvoiceDailyListVM; the handlers below assume it is set.
        /// </summary>
        private InvoiceDailyListVM ViewModel => DataContext as InvoiceDailyListVM;

        public InvoiceDailyListControl()
        {
            InitializeComponent();
            // In the designer the constructor stops after InitializeComponent, so no saved layout
            // is loaded.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            LoadLayout();
        }

        private void LoadLayout()
        {
            // The key comes out as "InvoiceDailyListControl\gcReceivableItems"; SaveLayout builds
            // the same keys, and the two must stay equal for saved layouts to be found again.
            gcReceivableItems.Load($@"{nameof(InvoiceDailyListControl)}\{nameof(gcReceivableItems)}");
            gcPayableItems.Load($@"{nameof(InvoiceDailyListControl)}\{nameof(gcPayableItems)}");
        }

        /// <summary>
        /// Public so the owner can write the two grid layouts back under the keys LoadLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            gcReceivableItems.Save($@"{nameof(InvoiceDailyListControl)}\{nameof(gcReceivableItems)}");
            gcPayableItems.Save($@"{nameof(InvoiceDailyListControl)}\{nameof(gcPayableItems)}");
        }
        private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            // Selection changes raised before the navigator is loaded are ignored.
            if (!dateNavigator.IsLoaded)
            {
                return;
            }
            // An empty selection does nothing; with several dates selected, only the first one is
            // sent to the view model.
            if (dateNavigator.SelectedDates.Any())
            {
                ViewModel.GoCalendarDate(dateNavigator.SelectedDates.First());
            }
        }

        private void CbeMultiFolder_SelectedFolderIdsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var edit = sender as SearchMultiFolderComboBoxEdit;
            // Changes raised before the editor is loaded, or when it fails IsInit(), are not
            // forwarded.
            if (edit.IsInit() && edit.IsLoaded)
            {
                // A null value or one that is not an IEnumerable<int> is dropped.
                var folderIds = e.NewValue as IEnumerable<int>;
                if (folderIds != null)
                {
                    // The view model call is queued to run after the current edit event has
                    // finished, not inside it.
                    Dispatcher.BeginInvoke(() =>
                    {
                        ViewModel.SyncFolderIdFromApply(folderIds);
                    });
                }
            }
        }

        private void cbBalance_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var edit = sender as BalanceTypeComboBoxEdit;
            if (edit.IsInit() && edit.IsLoaded)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    // EditValue is unboxed to CalendarViewType when the queued call runs, so it
                    // must hold that enum type.
                    ViewModel.BarlanceTypeValueChanged((CalendarViewType)edit.EditValue);
                });
            }
        }

        private void CbIssuedInvoiceOnly_Checked(object sender, RoutedEventArgs e)
        {
            // Checking sends InvoiceStatus.Issued; the Unchecked handler sends null in its place.
            Dispatcher.BeginInvoke(()=> 
            {
                ViewModel.IssuedInvoiceOnlyValueChanged(InvoiceStatus.Issued);
            });
        }

        private void CbIssuedInvoiceOnly_Unchecked(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(() =>
            {
                ViewModel.IssuedInvoiceOnlyValueChanged(null);
            });
        }

        private void CbeSettlementType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var edit = sender as SearchInvoiceSettlementTypeComboBoxEdit;
            if (edit.IsInit() && edit.IsLoaded)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    // e.NewValue is captured in the closure and cast to
                    // InvoiceSettlementSearchType only when the queued call runs.
                    ViewModel.SearchInvoiceSettlementType((InvoiceSettlementSearchType)e.NewValue);
                });
            }
        }
        
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            PrevClick?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Refresh();
        }

        /// <summary>
        /// 跟单页面打印按钮
        /// </summary>
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
           
            // IsPrintNow is true only while SendPrint runs; the finally block clears it even if
            // printing throws.
            ViewModel.IsPrintNow = true;
            try
            {
                IPrintableControl.SendPrint(this.GetTopLevelWindow(),ViewModel.PrintProvider, ViewModel.PrintArgs, 800);

            }
            finally
            {
                ViewModel.IsPrintNow = false;
            }
           
        }

        


        /// <summary>
        /// One handler serves several grid columns, chosen by field name. Each branch returns, so
        /// at most one rewrite applies, and a value of an unexpected type keeps the grid's default
        /// text.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(InvoiceItem.MainCurrency))
            {
                if (e.Value is string str)
                {
                    // A null value fails the pattern match and keeps its default text. An empty
                    // string shows the localized no-main-currency text, and "USD" stays "USD".
                    e.DisplayText = string.IsNullOrEmpty(str) ? InvoiceModuleLanguage.Invoice_Invoice_NoMainCurrency : str;
                }
                return;
            }

            if (e.Column.FieldName == nameof(InvoiceItem.OperationWorkbooks))
            {
                if (e.Value is IEnumerable<OperationWorkbookInfo> operationWorkbooks)
                {
                    // Blank sequence numbers are dropped and duplicates merged, so workbooks
                    // numbered "A1", "", "A1", "B2" display as "A1, B2".
                    e.DisplayText = string.Join(", ",
                        operationWorkbooks.Select(item => item.SequenceNo).Where(item => !string.IsNullOrEmpty(item)).Distinct());
                }
                return;
            }

            if (e.Column.FieldName == nameof(InvoiceItem.Amount))
            {
                if (e.Row is InvoiceItem invoiceItem)
                {
                    // The amount and currency are read from the row object, not e.Value, so each
                    // amount is formatted in its own row's main currency.
                    e.DisplayText = GetAmountDisplayText(invoiceItem.Amount, invoiceItem.MainCurrency);
                }
                return;
            }

            if (e.Column.FieldName == nameof(InvoiceItem.ReceivedAmount))
            {
                if (e.Row is InvoiceItem invoiceItem)
                {
                    e.DisplayText = GetAmountDisplayText(invoiceItem.ReceivedAmount, invoiceItem.MainCurrency);
                }
                return;
            }

            if (e.Column.FieldName == nameof(InvoiceItem.AccountBalance))
            {
                if (e.Row is InvoiceItem invoiceItem)
                {
                    e.DisplayText = GetAmountDisplayText(invoiceItem.AccountBalance, invoiceItem.MainCurrency);
                }
                return;
            }

            // These columns are matched by literal field names, not nameof, so renaming the bound
            // property will not update them.
            if (e.Column.FieldName == "LatestSummaryItems")
            {
                if (e.Value is IEnumerable<string> summaryItems)
                {
                    e.DisplayText = string.Join(", ",
                        summaryItems.Select(item => string.IsNullOrEmpty(item) ? InvoiceModuleLanguage.Invoice_Invoice_NVOVC : item).Distinct());
                }
                return;
            }

            if (e.Column.FieldName == "ReceiptLatestMonitorItem" || e.Column.FieldName == "PaymentLatestMonitorItem")
            {
                if (e.Value is IEnumerable<string> summaries)
                {
                    e.DisplayText = string.Join(", ",
                        summaries.Where(item =>string.IsNullOrEmpty(item)==false).Distinct());
                }
                return;
            }
        }

        private void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            var gcObj = sender as GridControl;
            if (gcObj is null)
            {
                return;
            }
            // A current item that is not an InvoiceDailyViewItem leaves the selection null.
            selectedViewItem = gcObj.CurrentItem as InvoiceDailyViewItem;
        }

        private void GcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            // The grids work in pairs, receivable with payable and received with payment. Focusing
            // one grid clears the other's current item, so only one row of the pair stays selected
            // and selectedViewItem matches the focused grid.
            if (sender == gcReceivableItems)
            {
                selectedViewItem = gcReceivableItems.CurrentItem as InvoiceDailyViewItem;
                gcPayableItems.CurrentItem = null;
            }
            else if (sender == gcPayableItems)
            {
                selectedViewItem = gcPayableItems.CurrentItem as InvoiceDailyViewItem;
                gcReceivableItems.CurrentItem = null;
            }
            else if (sender == gcReceivedItems)
            {
                selectedViewItem = gcReceivedItems.CurrentItem as InvoiceDailyViewItem;
                gcPaymentItems.CurrentItem = null;
            }else if (sender == gcPaymentItems)
            {
                selectedViewItem = gcPaymentItems.CurrentItem as InvoiceDailyViewItem;
                gcReceivedItems.CurrentItem = null;
            }
        }

        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            OpenInvoice();
        }

        private void TvItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Backspace both raise PrevClick, the same as the back button.
            if (e.Key == Key.Escape || e.Key == Key.Back)
            {
                PrevClick?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Key == Key.Enter)
            {
                OpenInvoice();
            }
        }

        private void OpenInvoice()
        {
            // A row with SoaId opens inside its SOA window, picked by invoice type. A row with
            // SoaId whose type is neither Freight nor Hire throws, and a row without SoaId opens
            // the plain invoice window.
            var item = selectedViewItem;
            if (item != null)
            {
                if (item.SoaId.HasValue)
                {
                    if (item.InvoiceType == InvoiceType.Freight)
                    {
                        OpenFreightSoaWindow(item.SoaId.Value, item.InvoiceId);
                    }
                    else if (item.InvoiceType == InvoiceType.Hire)
                    {
                        OpenHireSoaWindow(item.SoaId.Value, item.InvoiceId);
                    }
                    else 
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    OpenInvoiceWindow(item.InvoiceId);
                }
            }
            else
            {
                // Shown when no row is selected.
                MessageWindow.Warning(this, "无法获取行数据");
            }
        }

        private string GetAmountDisplayText(double? amount, string mainCurrency)
        {
            // Formatting uses the culture and digit count from Strings.This, with rounding turned
            // on.
            return amount.GetDisplayText(mainCurrency, Strings.This.CurrencyFormattingCulture, Strings.This.CurrencyFormattingDigits, roundedDisplay: true);
        }

        private void TvInvoiceItems_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Built-in sorting is cancelled so the view model decides the order.
            e.AllowSorting = false;
            e.Handled = true;

            // Gives every column the glyph returned by the function; passing null clears all
            // glyphs.
            void SetColumnImage(Func<GridColumn, ImageSource> getColumnImage)
            {
                var view = sender as GeneralTableView;
                if (view.IsInit())
                {
                    foreach (var gc in view.Grid.Columns)
                    {
                        gc.ColumnHeaderGlyph = getColumnImage?.Invoke(gc);
                    }
                }
            }

            // Any view other than tvReceivable is treated as payable.
            var arAp = sender == tvReceivable ? ArApType.Receivable : ArApType.Payable;

            // Clicks cycle through three states: no glyph becomes Asc, Asc becomes Desc, and Desc
            // clears every glyph and falls back to DueDate ascending.
            if (e.Column.ColumnHeaderGlyph == SortGlyphs.Descending)
            {
                SetColumnImage(null);
                ViewModel.Sort(arAp, InvoicePeriodOrderField.DueDate, OrderDirection.Asc);
                return;
            }

            // The clicked column's Tag must hold an InvoicePeriodOrderField, or the unboxing cast
            // throws.
            var orderField = (InvoicePeriodOrderField)e.Column.Tag;
            var direction = e.Column.ColumnHeaderGlyph == SortGlyphs.Ascending ? OrderDirection.Desc : OrderDirection.Asc;
            var image = direction == OrderDirection.Asc ? SortGlyphs.Ascending : SortGlyphs.Descending;
            // Only the column tagged with the chosen field keeps a glyph, so one column at a time
            // shows the sort.
            SetColumnImage(gc => Equals(gc.Tag, orderField) ? image : null);
            ViewModel.Sort(arAp, orderField, direction);
        }

        /// <summary>
        /// Works like TvInvoiceItems_ColumnHeaderClick, but the Desc click falls back to
        /// LatestStatusUpdateAt ascending, and the receivable side is chosen by tvReceivedItems.
        /// </summary>
        private void TvSettlementItems_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            e.AllowSorting = false;
            e.Handled = true;

            void SetColumnImage(Func<GridColumn, ImageSource> getColumnImage)
            {
                var view = sender as GeneralTableView;
                if (view.IsInit())
                {
                    foreach (var gc in view.Grid.Columns)
                    {
                        gc.ColumnHeaderGlyph = getColumnImage?.Invoke(gc);
                    }
                }
            }

            var arAp = sender == tvReceivedItems ? ArApType.Receivable : ArApType.Payable;

            if (e.Column.ColumnHeaderGlyph == SortGlyphs.Descending)
            {
                SetColumnImage(null);
                ViewModel.Sort(arAp, InvoicePeriodOrderField.LatestStatusUpdateAt, OrderDirection.Asc);
                return;
            }

            var orderField = (InvoicePeriodOrderField)e.Column.Tag;
            var direction = e.Column.ColumnHeaderGlyph == SortGlyphs.Ascending ? OrderDirection.Desc : OrderDirection.Asc;
            var image = direction == OrderDirection.Asc ? SortGlyphs.Ascending : SortGlyphs.Descending;
            SetColumnImage(gc => Equals(gc.Tag, orderField) ? image : null);
            ViewModel.Sort(arAp, orderField, direction);
        }

        private void OpenFreightSoaWindow(int soaId, int invoiceId)
        {


            // If the call returns a window that passes IsInit(), it is maximized and asked to open
            // the invoice. Otherwise CloseableWindowManager opens a new SOA window with the SOA
            // and invoice ids, owned by this control's top-level window.
            var win = InvoiceWindowOpen.OpenFreightCharterSoaWindow(soaId);
            if (win.IsInit())
            {
                win.WindowState = WindowState.Maximized;
                win.OpenInvoiceItemAsync(invoiceId);

                return;
            }
            else
            {
                Nct.CloseableWindowManager.Open(new FreightSoaWindowArgs
                {
                    OpeningSoaId = soaId,
                    OpeningInvoiceId = invoiceId,
                    NewWindow = false,
                    OwnerWindow = this.GetTopLevelWindow()
                });
                return;
            }
        }

        private void OpenHireSoaWindow(int soaId, int invoiceId)
        {


            // Follows the same path as OpenFreightSoaWindow, using the hire SOA window types.
            var win = InvoiceWindowOpen.OpenHireSoaWindow(soaId);
            if (win.IsInit())
            {
                win.WindowState = WindowState.Maximized;
                win.OpenInvoiceItemAsync(invoiceId);

                return;
            }
            else
            {
                Nct.CloseableWindowManager.Open(new HireSoaWindowArgs
                {
                    OpeningSoaId = soaId,
                    OpeningInvoiceId = invoiceId,
                    NewWindow = false,
                    OwnerWindow = this.GetTopLevelWindow()
                });
                return;
            }
        }


        private void OpenInvoiceWindow(int invoiceId)
        {

          
            // A returned window is only maximized here and is not given the invoice id; the
            // fallback passes the id through InvoiceWindowArgs.
            var win = InvoiceWindowOpen.OpenInvoiceWindow(invoiceId);
            if (win.IsInit())
            {
                win.WindowState = WindowState.Maximized;
                return;
            }
            else
            {
                Nct.CloseableWindowManager.Open(new InvoiceWindowArgs
                {
                    OpeningInvoiceId = invoiceId,
                    OwnerWindow = this.GetTopLevelWindow()
                });
                return;
            }
        }
    }
}
