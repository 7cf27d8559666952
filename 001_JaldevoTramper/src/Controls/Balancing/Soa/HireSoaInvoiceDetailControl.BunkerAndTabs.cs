/*
 * Handles the bunker and consumable grids, the tab switching and the focus and scroll behaviour of
 * the hire SOA invoice detail control. Cell edits are turned from grid row handles into
 * source-list indexes and passed to the matching view-model handler. Edits in any other column
 * trigger a full recalculation. A tab change first moves the CurrentItemChanged subscription from
 * the old tab's grid to the new one and tells the view model. It then resets the new tab's scroll
 * position and focuses its first element at Input dispatcher priority. Ctrl+I, Ctrl+R and Ctrl+F
 * in the bunker grids are honoured only after TableKeyDownHelper accepts the key.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Jaldevo.Types;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using System.Windows.Media;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaInvoiceDetailControl
    {
        #region RESOURCES

        /// <summary>
        /// Both brushes are looked up once per control instance; TryFindResource returns null
        /// rather than throwing when the key is missing, and the cast keeps that null.
        /// </summary>
        readonly Brush calculatedBrush = (Brush)Application.Current.TryFindResource("CalculatedBrush");
        readonly Brush blockedBrush = (Brush)Application.Current.TryFindResource("BlockedBrush");

        /// <summary>
        /// nameof keeps these strings in step with the HireSoaInvoiceListRow property names if the
        /// properties are renamed.
        /// </summary>
        readonly string brokerageAccountFieldName = nameof(HireSoaInvoiceListRow.BrokerageAccount);
        readonly string brokerageRateFieldName = nameof(HireSoaInvoiceListRow.BrokerageRate);
        readonly string brokerageRateTypeFieldName = nameof(HireSoaInvoiceListRow.BrokerageRateType);
        readonly string brokerageVatRateFieldName = nameof(HireSoaInvoiceListRow.BrokerageVatRate);
        readonly string otherIsApplyFieldName = nameof(HireSoaInvoiceListRow.OtherIsApply);

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Cast on every access: it yields null while DataContext is null and throws if DataContext
        /// holds another type.
        /// </summary>
        HireSoaInvoiceVM ViewModel => (HireSoaInvoiceVM)DataContext;

        #endregion

        #region EVENT PROCESSING

        private void ucHireSoaDetail_Loaded(object sender, RoutedEventArgs e)
        {
            // Window.GetWindow gives null when the control is not hosted in a window; a host
            // window of a type other than BaseWindow makes the cast throw.
            window = (Jaldevo.App.Windows.BaseWindow)Window.GetWindow(this);
        }

        private void TvBorBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Despite its name, the variable holds the index in the source list, which stays
            // stable under sorting and grouping, while row handles do not; the view-model handlers
            // take this index.
            var rowHandle = gcBorBunker.GetListIndexByRowHandle(e.RowHandle);

            // The `as` conversions give null when the cell value is cleared or is of another type,
            // so handlers must accept null. The third argument is false on all three BOR calls.
            if (e.Column == gcBorBunkerType)
                ViewModel.OnBorBunkerTypeChanged(rowHandle, e.Value as BunkerType?, false);
            else if (e.Column == gcBorUnitPrice)
                ViewModel.OnBorBunkerUnitPriceChanged(rowHandle, e.Value as double?, false);
            else if (e.Column == gcBorUnitType)
                ViewModel.OnBorBunkerUnitTypeChanged(rowHandle, e.Value as UnitType?, false);
            else ViewModel.Recalculate();
        }

        private void TvBunkerConsumable_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (TableKeyDownHelper.KeyDownCommand(this, e, tvBunkerConsumable, ViewModel))
            {
                switch (e.Key)
                {
                    case Key.I:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            gcBunkerConsumable.AddNewRow();
                            e.Handled = true;
                            return;
                        }
                        break;
                    case Key.R:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            gcBunkerConsumable.DeleteRow(tvBunkerConsumable.FocusedRowHandle);
                            e.Handled = true;
                            return;
                        }
                        break;
                    case Key.F:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            gcBunkerConsumable.ShowSearchControl();
                            e.Handled = true;
                            return;
                        }
                        break;
                }
            }

            // Keys left unhandled go to the navigation helper, which is given callbacks that focus
            // the grid's last and first cells.
            if (!e.Handled)
            {
                GridControlNavigationHelper.NavControl_PreviewKeyDown(
                    tvBunkerConsumable,
                    e,
                    () => tvBunkerConsumable.FocusLastCell(),
                    () => tvBunkerConsumable.FocusFirstCell());
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Pattern matching lets one handler serve several bunker views; a sender of any other
            // type is ignored without marking the key handled.
            if (!(sender is Jaldevo.App.Controls.GeneralTableView view))
                return;

            // The helper is called with the sender, so the keyboard commands act on the
            // bunker grid that raised the event.
            if (TableKeyDownHelper.KeyDownCommand(this, e, view, ViewModel))
            {
                switch (e.Key)
                {
                    case Key.I:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            view.Grid.AddNewRow();
                            e.Handled = true;
                            return;
                        }
                        break;
                    case Key.R:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            view.Grid.DeleteRow(view.FocusedRowHandle);
                            e.Handled = true;
                            return;
                        }
                        break;
                    case Key.F:
                        if (e.KeyboardDevice.IsCtrlDown())
                        {
                            view.Grid.ShowSearchControl();
                            e.Handled = true;
                            return;
                        }
                        break;
                }
            }

            if (!e.Handled)
            {
                GridControlNavigationHelper.NavControl_PreviewKeyDown(
                    view,
                    e,
                    () => view.FocusLastCell(),
                    () => view.FocusFirstCell());
            }
        }

        /// <summary>
        /// Same routing as the BOR grid: the handle is converted to a list index, the type, price
        /// and unit columns go to dedicated handlers and any other column recalculates.
        /// </summary>
        private void TvBunkerConsumable_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var rowHandle = gcBunkerConsumable.GetListIndexByRowHandle(e.RowHandle);

            if (e.Column == gcConsumableBunkerType)
                ViewModel.OnConsumableBunkerTypeChanged(rowHandle, e.Value as BunkerType?);
            else if (e.Column == gcConsumableUnitPrice)
                ViewModel.OnConsumableBunkerUnitPriceChanged(rowHandle, e.Value as double?);
            else if (e.Column == gcConsumableUnitType)
                ViewModel.OnConsumableBunkerUnitTypeChanged(rowHandle, e.Value as UnitType?);
            else ViewModel.Recalculate();
        }

        /// <summary>
        /// Runs before the tab actually switches, so the view model's lumpsum/detail flag is
        /// updated ahead of the new content. Focus is pushed through the dispatcher at Input
        /// priority rather than being set directly.
        /// </summary>
        private void TcBunkerConsumable_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            var newTab = e.NewSelectedItem as DXTabItem;
            if (newTab == tiBunkerConsumableLumpsum)
            {
                ViewModel.ChangeConsumableTablesVisible(true);

                Application.Current.Dispatcher.Invoke(() => seBunkerConsumableLumpsum.Focus(), DispatcherPriority.Input);
            }
            else if (newTab == tiBunkerConsumableDetail)
            {
                ViewModel.ChangeConsumableTablesVisible(false);

                Application.Current.Dispatcher.Invoke(() => { tvBunkerConsumable.FocusFirstCell(); }, DispatcherPriority.Input);
            }
        }

        private void SeBunkerConsumableLumpsum_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Invalid editor input never reaches the view model. A valid value that is not a
            // double arrives there as null.
            if (seBunkerConsumableLumpsum.IsValueValid())
            {
                ViewModel.OnBunkerConsumableLumpsumChanged(e.NewValue as double?);
            }
        }

        private void SeBunkerConsumableLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                // Enter and Tab both go to MoveKeyboardFocus, with this editor passed in both
                // element positions.
                case Key.Tab: seBunkerConsumableLumpsum.MoveKeyboardFocus(e, seBunkerConsumableLumpsum, seBunkerConsumableLumpsum); break;
            }
        }

        /// <summary>
        /// In Overview mode focus starts in the BOD grid. In any other mode it starts in the
        /// lumpsum editor or the consumable grid, depending on IsBunkerConsumableLumpsum.
        /// </summary>
        private void FocusBunkerTabFirstElement()
        {
            if (ViewModel.HireSoaBunkerType == HireSoaBunkerType.Overview)
            {
                tvBodBunker.FocusFirstCell();
                return;
            }

            if (ViewModel.IsBunkerConsumableLumpsum)
                seBunkerConsumableLumpsum.Focus();
            else
                tvBunkerConsumable.FocusFirstCell();
        }

        /// <summary>
        /// The test here is "not Consumable" rather than "Overview", so every mode except
        /// Consumable ends in the BOR grid. Overview therefore starts in BOD and ends in BOR, while
        /// Consumable starts and ends in the same lumpsum editor or consumable grid.
        /// </summary>
        private void FocusBunkerTabLastElement()
        {
            if (ViewModel.HireSoaBunkerType != HireSoaBunkerType.Consumable)
            {
                tvBorBunker.FocusLastCell();
                return;
            }

            if (ViewModel.IsBunkerConsumableLumpsum)
                seBunkerConsumableLumpsum.Focus();
            else
                tvBunkerConsumable.FocusLastCell();
        }

        #endregion

        #region METHODS
       
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Focus moves to the tab control before the grid swap and the deferred first-element
            // focus.
            tcTab.Focus();

            ChangeCurrentGridControl((DXTabItem)e.OldSelectedItem, (DXTabItem)e.NewSelectedItem);
            InitializeCurrentTab();
        }

        /// <summary>
        /// The old grid is unsubscribed before the new one is subscribed, so only the visible tab's
        /// grid raises GridControl_CurrentItemChanged. If both tabs return the same grid, it ends
        /// with exactly one subscription. Tabs whose GetGridControl result is null are skipped, so
        /// the view model is told nothing about them.
        /// </summary>
        private void ChangeCurrentGridControl(DXTabItem oldTab, DXTabItem newTab)
        {
            GridControl oldGridControl = GetGridControl(oldTab);

            if (oldGridControl != null)
            {
                oldGridControl.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.GridControl_CurrentItemChanged);
                ViewModel.ChangeCurrentGridControl();
            }

            GridControl newGridControl = GetGridControl(newTab);

            if (newGridControl != null)
            {
                newGridControl.CurrentItemChanged += new CurrentItemChangedEventHandler(this.GridControl_CurrentItemChanged);

                ViewModel.ChangeCurrentGridControl(newGridControl.Name);
            }
        }

        public void ChangeToGeneralTab()
        {
            tcTab.SelectedItem = tiGeneral;
        }

        /// <summary>
        /// The scroll viewer may be null for an unmatched tab, and both scroll calls are skipped
        /// then. FocusTabFirstElement still runs.
        /// </summary>
        private void InitializeCurrentTab()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                var scrollViewer = GetCurrentScrollViewer();

                scrollViewer?.ScrollToVerticalOffset(0);
                scrollViewer?.ScrollToHorizontalOffset(0);
                
                FocusTabFirstElement();
            }, DispatcherPriority.Input);
        }

        /// <summary>
        /// Returns 0 when the selected tab has no scroll viewer, for example when nothing is
        /// selected.
        /// </summary>
        public double GetScrollableWidth() 
        {
            var scrollViewer = GetCurrentScrollViewer();
            if (scrollViewer == null)
                return 0;

            return scrollViewer.ScrollableWidth;
        }

        /// <summary>
        /// Each `case var _ when` compares SelectedItem by reference against a tab item. The first
        /// match wins, and a null or unknown selection falls to default.
        /// </summary>
        private ScrollViewer GetCurrentScrollViewer()
        {
            switch (tcTab.SelectedItem)
            {
                case var _ when tcTab.SelectedItem == tiGeneral: return svGeneral;
                case var _ when tcTab.SelectedItem == tiHire: return svHire;
                case var _ when tcTab.SelectedItem == tiBunker: return svBunker;
                case var _ when tcTab.SelectedItem == tiOperation: return svOperation;
                case var _ when tcTab.SelectedItem == tiOffHire: return svOffHire;
                case var _ when tcTab.SelectedItem == tiOwnerExpense: return svOwnerExpense;
                case var _ when tcTab.SelectedItem == tiOther: return svOther;
                case var _ when tcTab.SelectedItem == tiPayment: return svPayment;
                default: return null;
            }
        }

        /// <summary>
        /// There is no default branch, so an unmatched tab leaves focus where it is. The Bunker and
        /// Owner Expense tabs delegate because their first element depends on view-model state.
        /// </summary>
        private void FocusTabFirstElement()
        {
            switch (tcTab.SelectedItem)
            {
                case var _ when tcTab.SelectedItem == tiGeneral: teInvoiceName.Focus(); break;
                case var _ when tcTab.SelectedItem == tiHire: cbeHireUnitType.Focus(); break;
                case var _ when tcTab.SelectedItem == tiBunker: FocusBunkerTabFirstElement(); break;
                case var _ when tcTab.SelectedItem == tiOperation: seCev.Focus(); break;
                case var _ when tcTab.SelectedItem == tiOffHire: tvOffHire.FocusFirstCell(); break;
                case var _ when tcTab.SelectedItem == tiOwnerExpense: FocusOwnerExpenseTabFirstElement(); break;
                case var _ when tcTab.SelectedItem == tiOther: tvOthers.FocusFirstCell(); break;
                case var _ when tcTab.SelectedItem == tiPayment: tvPayment.FocusFirstCell(); break;
            }
        }

        /// <summary>
        /// Mirror of FocusTabFirstElement for the last focusable element of each tab. An unmatched
        /// tab again does nothing.
        /// </summary>
        private void FocusTabLastElement()
        {
            switch (tcTab.SelectedItem)
            {
                case var _ when tcTab.SelectedItem == tiGeneral: dteRedelivery.Focus(); break;
                case var _ when tcTab.SelectedItem == tiHire: tvBrokerage.FocusLastCell(); break;
                case var _ when tcTab.SelectedItem == tiBunker: FocusBunkerTabLastElement(); break;
                case var _ when tcTab.SelectedItem == tiOperation: tvImhc.FocusLastCell(); break;
                case var _ when tcTab.SelectedItem == tiOffHire: tvOffHire.FocusLastCell(); break;
                case var _ when tcTab.SelectedItem == tiOwnerExpense: FocusOwnerExpenseTabLastElement(); break;
                case var _ when tcTab.SelectedItem == tiOther: tvOthers.FocusLastCell(); break;
                case var _ when tcTab.SelectedItem == tiPayment: tvPayment.FocusLastCell(); break;
            }
        }

        /// <summary>
        /// Several view types share a tab: Hire and FreeIn open the Hire tab, while DataImhcOps and
        /// DataOpsSys open the Operation tab. Any other value leaves the selection unchanged.
        /// </summary>
        public void ChangeTabItem(HireSoaInvoiceViewType type)
        {
            switch (type)
            {
                case HireSoaInvoiceViewType.Hire:
                case HireSoaInvoiceViewType.FreeIn: tcTab.SelectedItem = tiHire; break;
                case HireSoaInvoiceViewType.Bunker: tcTab.SelectedItem = tiBunker; break;
                case HireSoaInvoiceViewType.DataImhcOps: 
                case HireSoaInvoiceViewType.DataOpsSys: tcTab.SelectedItem = tiOperation; break;
                case HireSoaInvoiceViewType.OffHire: tcTab.SelectedItem = tiOffHire; break;
                case HireSoaInvoiceViewType.OwnerExpense: tcTab.SelectedItem = tiOwnerExpense; break;
                case HireSoaInvoiceViewType.Other: tcTab.SelectedItem = tiOther; break;
                case HireSoaInvoiceViewType.Payment: tcTab.SelectedItem = tiPayment; break;
            }
        }

        /// <summary>
        /// Modifiers are not checked, so Shift+Tab also arrives as Key.Tab and moves focus forward.
        /// The key is marked handled, so default Tab processing does not run as well.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    MoveFocusNext(null);
                    e.Handled = true;
                    break;
            }
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            // The `as` applies only to Keyboard.FocusedElement. If the focused element is not a
            // UIElement and no element was passed in, nothing moves.
            var next = focused ?? Keyboard.FocusedElement as UIElement;
            if (next == null)
                return;

            next.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }
        #endregion

    }
}
