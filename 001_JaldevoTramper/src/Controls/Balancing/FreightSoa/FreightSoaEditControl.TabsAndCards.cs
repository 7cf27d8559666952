/*
 * Handles keyboard, cell-edit, tab-switch and card-button events for the freight SOA editor and
 * turns them into view model calls. Delete or Backspace on some grid columns clears cell values
 * when IsDeleteCondition allows it. Edits in some columns trigger expense recalculation. Keys not
 * handled here go to HandleGridWithFormatTableKey. A tab switch moves one CurrentItemChanged
 * subscription from the old tab's grid to the new one, so ViewModel.CurrentElement follows the
 * visible grid. Card buttons expand or collapse a card, delete it, or move it up by list index
 * through the view model's swap methods.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.Data;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Browsing.Design;
using DevExpress.Data.Helpers;
using DevExpress.Data.Internal;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Data.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.ConditionalFormatting;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.Grid.Themes;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Core;
using Jaldevo.Seal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    /// <summary>
    /// Interaction logic for FreightSoaEditControl.xaml
    /// </summary>
    public partial class FreightSoaEditControl : UserControl
    {
        /// <summary>
        /// The clearAccount callback receives a source-list index, not a row handle, so the caller
        /// can clear the account on the bound item directly.
        /// </summary>
        private void BrokerageView_PreviewKeyDown(object sender, KeyEventArgs e, Action<int> clearAccount) {
            TableView tableView = (TableView)sender;
            GridControl parentGridControl = tableView.Grid;
            GridColumn currentColumn = (GridColumn)parentGridControl.CurrentColumn;
            string fieldName = currentColumn.FieldName;
            // Enter inside an open bank account editor moves the cursor to the
            // BrokerName column instead of going to the next cell.
            if (tableView.ActiveEditor != null && e.Key == System.Windows.Input.Key.Enter) {
                if (fieldName == "PaymentBankAccountUserValue") {
                    GridControl tabGrid = parentGridControl;
                    // Single throws unless the grid has exactly one column bound to BrokerName.
                    GridColumn gridColumn = parentGridControl.Columns.Single(c => c.FieldName == "BrokerName");
                    tabGrid.CurrentColumn = gridColumn;
                    e.Handled = true;
                }
            } else if (this.IsDeleteCondition(e, tableView)) {
                if (fieldName == "PaymentBankAccountUserValue") {
                    // Banka hesabı sütunu ise Delete veya backspace tuşuyla bu hesabı boşalt
                    int rowIndex = parentGridControl.GetListIndexByRowHandle(tableView.FocusedRowHandle);
                    clearAccount(rowIndex);
                    parentGridControl.RefreshRow(tableView.FocusedRowHandle);
                    e.Handled = true;
                } else if (fieldName == "PaymentBankAccountUserValue" || fieldName == "PaymentBankName") {
                    parentGridControl.SetFocusedRowCellValue(currentColumn, null);
                    parentGridControl.RefreshRow(tableView.FocusedRowHandle);
                    e.Handled = true;
                }
            }
            // A key is forwarded only if no branch above handled it and both the grid and the view
            // report a focused element. Otherwise the grid's default key handling applies.
            if (!e.Handled) {
                UIElement previousElement = FocusManager.GetFocusedElement(parentGridControl) as UIElement;
                if (previousElement != null) {
                    UIElement nextElement = FocusManager.GetFocusedElement(tableView) as UIElement;
                    if (nextElement != null) {
                        tableView.HandleGridWithFormatTableKey(e, previousElement, nextElement);
                    }
                }
            }
        }

        private void BrokerageView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Changing the bank location or branch only recalculates the balance. No per-row
            // recalculation is done.
            if (e.Column.FieldName == "BankLocationName" || e.Column.FieldName == "BankBranchName") {
                this.ViewModel.UpdateExpenseCalculationBalance();
            }
        }

        private void TvOther_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            GridColumn column = e.Column;
            GridColumn gcOtherRate = this.gcOtherRate;
            // A rate edit goes to the per-row calculation with the new value, which must be a
            // boxed double. The return skips the balance update below.
            if (column == gcOtherRate) {
                this.ViewModel.UpdateExpenseCalculation((FreightSoaOther)e.Row, (Double)e.Value);
                return;
            }
            if (e.Column == this.gcOtherType || e.Column == this.gcOtherItem || e.Column == this.gcOtherAmount || e.Column == this.gcOtherVatRate) {
                this.ViewModel.UpdateExpenseCalculationBalance();
            }
        }

        private void TvOther_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            GridColumn currentColumn = (GridColumn)this.gcOther.CurrentColumn;
            if (this.IsDeleteCondition(e, this.tvOther)) {
                if (currentColumn == this.gcOtherItem || currentColumn == this.gcOtherAmount || currentColumn == this.gcOtherRate || currentColumn == this.gcOtherVatRate) {
                    this.gcOther.SetFocusedRowCellValue(currentColumn, null);
                    this.gcOther.RefreshRow(this.tvOther.FocusedRowHandle);
                    e.Handled = true;
                }
            }
            if (!e.Handled) {
                // Two callbacks are passed. The first resets scrolling and focuses the current
                // tab's first element, and the second only moves focus there.
                this.tvOther.HandleGridWithFormatTableKey(e, new Action(() => { this.InitializeCurrentTab(); }), new Action(() => { this.FocusTabFirstElement(); }));
            }
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e) {
            // The value-changed detach runs before the grids are swapped, so no handler fires
            // during the switch.
            this.DetachValueChangedEvent();
            this.ChangeCurrentGridControl((DevExpress.Xpf.Core.DXTabItem)e.OldSelectedItem, (DevExpress.Xpf.Core.DXTabItem)e.NewSelectedItem);
        }

        private void ChangeCurrentGridControl(DevExpress.Xpf.Core.DXTabItem oldTab, DevExpress.Xpf.Core.DXTabItem newTab) {
            // Because this local function captures nothing but this, every delegate made from it
            // compares equal. The -= below therefore removes the handler added when that tab was
            // selected.
            void CurrentTabGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs g) {
                this.ViewModel.CurrentElement = g.NewItem;
            }

            var oldGridControl = this.GetCurrentGridControl(oldTab);
            if (oldGridControl != null) {
                oldGridControl.CurrentItemChanged -= CurrentTabGridControl_CurrentItemChanged;
                // CurrentElement is cleared first. If the new tab has no grid, it stays null.
                this.ViewModel.CurrentElement = null;
            }
            var newGridControl = this.GetCurrentGridControl(newTab);
            if (newGridControl != null) {
                newGridControl.CurrentItemChanged += CurrentTabGridControl_CurrentItemChanged;
                // The new grid's current item is copied at once, because CurrentItemChanged only
                // fires on later changes.
                this.ViewModel.CurrentElement = newGridControl.CurrentItem;
            }
        }

        private void InitializeCurrentTab() {
            // The work is queued at ContextIdle priority so it runs after pending layout and
            // rendering. Without that, the newly shown tab's scroll viewer and editors may not
            // exist yet.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                var scrollViewer = this.GetActiveScrollViewer();
                scrollViewer?.ScrollToTop();
                scrollViewer?.ScrollToLeftEnd();
                this.FocusTabFirstElement();
            }), DispatcherPriority.ContextIdle);
        }

        private void FocusTabFirstElement() {
            // A tab not listed here keeps its current focus. Card tabs and grid tabs use their
            // views' FocusFirstCell.
            DevExpress.Xpf.Core.DXTabItem selectedTab = this.tcTab.SelectedContainer;
            if (selectedTab == this.tiContract) {
                this.ceContract.Focus();
            } else if (selectedTab == this.tiGeneral) {
                this.beWorkbookInfo.Focus();
            } else if (selectedTab == this.tiShipment) {
                this.cvShipment.FocusFirstCell();
            } else if (selectedTab == this.tiLaytime) {
                this.cvLaytime.FocusFirstCell();
            } else if (selectedTab == this.tiDetention) {
                this.cvDetention.FocusFirstCell();
            } else if (selectedTab == this.tiOther) {
                this.tvOther.FocusFirstCell();
            } else if (selectedTab == this.tiPayment) {
                this.tvPaid.FocusFirstCell();
            }
        }

        /// <summary>
        /// Mirrors FocusTabFirstElement with the last editor or cell of each tab.
        /// </summary>
        private void FocusTabLastElement() {
            DevExpress.Xpf.Core.DXTabItem selectedTab = this.tcTab.SelectedContainer;
            if (selectedTab == this.tiContract) {
                this.seBalancePaymentDays.Focus();
            } else if (selectedTab == this.tiGeneral) {
                this.deBlDate.Focus();
            } else if (selectedTab == this.tiShipment) {
                this.cvShipment.FocusLastCell();
            } else if (selectedTab == this.tiLaytime) {
                this.cvLaytime.FocusLastCell();
            } else if (selectedTab == this.tiDetention) {
                this.cvDetention.FocusLastCell();
            } else if (selectedTab == this.tiOther) {
                this.tvOther.FocusLastCell();
            } else if (selectedTab == this.tiPayment) {
                this.tvPaid.FocusLastCell();
            }
        }

        private bool IsDeleteCondition(System.Windows.Input.KeyEventArgs e, DataViewBase view) {
            // Returns true only for Delete or Backspace while the view is not editing and
            // ViewModel.HasActionKeys() is true. While a cell is being edited, both keys therefore
            // keep their normal text behaviour.
            return (e.Key == Key.Delete || e.Key == Key.Back) && !view.IsEditing ? this.ViewModel.HasActionKeys() : false;
        }

        private void BtnExpandCard_Click(object sender, RoutedEventArgs e) {
            if (sender is Button btn &&
                btn.DataContext is CardData symbol &&
                symbol.View is CardView cardView) {
                if (symbol.IsExpanded) {
                    // RowHandle must have a value. The button toggles the card, collapsing it if
                    // it is expanded and expanding it otherwise.
                    cardView.CollapseCard(symbol.RowHandle.Value);
                    return;
                }

                cardView.ExpandCard(symbol.RowHandle.Value);
            }
        }

        private void BtnDeleteCard_Click(object sender, RoutedEventArgs e) {
            if (sender is Button btn &&
               btn.DataContext is CardData symbol) {
                // The delete action is chosen by row type. Laytime cards wrap a Layday, so that
                // Layday is what gets deleted. Other row types are ignored.
                if (symbol.Row is FreightSoaShipment) {
                    this.DeleteShipment((FreightSoaShipment)symbol.Row);
                    return;
                }
                if (symbol.Row is FreightSoaLaytimeViewItem) {
                    this.DeleteLaycan(((FreightSoaLaytimeViewItem)symbol.Row).Layday);
                    return;
                }
                if (symbol.Row is FreightSoaDetention) {
                    this.DeleteDetention((FreightSoaDetention)symbol.Row);
                }
            }
        }

        private void BtnMoveUpCard_Click(object sender, RoutedEventArgs e) {
            if (sender is Button btn &&
                btn.DataContext is CardData symbol) {
                if (symbol.View is CardView) {
                    var cv = (CardView)symbol.View;
                    // The card's row handle becomes a list index, so a card at index 3 produces
                    // the move 3 to 2. The first card produces the move 0 to -1, and -1 is passed
                    // on unchanged.
                    int index = cv.Grid.GetListIndexByRowHandle(symbol.RowHandle.Value);
                    int newIndex = index - 1;
                    this.MoveCard(index, newIndex, cv.Grid);
                }
            }
        }

        private void MoveCard(int oldIndex, int newIndex, GridControl grid) {
            if (grid == this.gcShipment) {
                this.ViewModel.CanSwapShipment(oldIndex, newIndex);
                return;
            }
            if (grid == this.gcLaytime) {
                // The laytime swap runs inside RunSuspended. Focus then moves to the item now at
                // newIndex in LaycanItems. ElementAtOrDefault gives null for -1 or an index past
                // the end, and in that case the current item is kept.
                this.RunSuspended(() => this.ViewModel.CanSwapLaytime(oldIndex, newIndex));

                grid.CurrentItem = (object)Enumerable.ElementAtOrDefault(this.ViewModel.LaycanItems, newIndex) ?? grid.CurrentItem;
                return;
            }
            if (grid == this.gcDetention) {
                this.ViewModel.CanSwapDetention(oldIndex, newIndex);
            }
        }
    }
}
