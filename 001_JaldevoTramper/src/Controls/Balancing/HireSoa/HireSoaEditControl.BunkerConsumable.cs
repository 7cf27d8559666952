/*
 * Keyboard, edit and tab handling for the bunker consumable section of the hire statement edit
 * control. Grid key presses and cell edits in the consumable grid are forwarded to static helpers
 * along with the HireSoaEditPage taken from DataContext and a list index. Switching between the
 * lump-sum and detail tabs sets the page's lump-sum flag and moves focus into the tab just opened.
 * Two focus helpers choose the first or last focusable element of the bunker tab from the bunker
 * type and the lump-sum flag.
 */
using Jaldevo.App;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModels.Balancing;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Scheduling;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using SvcBalancing = Jaldevo.Tramper.ViewModels.Balancing;
using Jaldevo.Tramper.Models.Balancing;
using Jaldevo.Types;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using System.Windows.Threading;
using SvcFileHubs = Jaldevo.Tramper.ViewModels.FileHubs;
using Jaldevo.Tramper.ViewModels.FileHubs;
using Jaldevo.Tramper.Types.FileHub;
using Jaldevo.Tramper.Dialogs.Portal.Balancing;
using Jaldevo.Tramper.ViewModels.Portal.Administrator;
using Jaldevo.Tramper.Dialogs.Portal;
using Jaldevo.Tramper.ViewModels.Common;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// HireSoaEditControl.xaml 的交互逻辑
    /// </summary>
    public partial class HireSoaEditControl : UserControl
    {
        /// <summary>
        /// Each of these four events keeps no list of its own: add and remove combine subscribers
        /// into, or remove them from, the delegate field named in the accessor.
        /// </summary>
        public event EventHandler<HireSoaContractChangedEventArgs> ContractCharterTypeChanged
        {
            add { ContractChangedHandler += value; }
            remove { ContractChangedHandler -= value; }
        }

        public event EventHandler<HireSoaContractChangedEventArgs> ContractIdChanged
        {
            add { ContractIdChangedHandler += value; }
            remove { ContractIdChangedHandler -= value; }
        }

        public event EventHandler EditContractClick
        {
            add { ContractLoadedHandler += value; }
            remove { ContractLoadedHandler -= value; }
        }

        public event EventHandler DetailContractClick
        {
            add { ContractUnloadedHandler += value; }
            remove { ContractUnloadedHandler -= value; }
        }

        /// <summary>
        /// Tab in the unit price column moves straight to the next row, clear-cell keys empty the
        /// current cell, and any key not handled by either goes to the shared grid navigation
        /// helper.
        /// </summary>
        private void TvBunkerConsumable_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && tvBunkerConsumable.ActiveEditor != null)
            {
                if (gcBunkerConsumable.CurrentColumn == gcConsumableUnitPrice
                    && tvBunkerConsumable.FocusedRowHandle != GridControl.NewItemRowHandle)
                {
                    // The target is the next row handle. For example, from row 2 the target is row
                    // 3; if row 3 already has a bunker type, focus lands on its quantity cell,
                    // otherwise on its bunker type cell so that the type is entered first.
                    int rowHandle = tvBunkerConsumable.FocusedRowHandle + 1;
                    BunkerType? bunkerType = gcBunkerConsumable.GetCellValue(rowHandle, gcConsumableBunkerType) as BunkerType?;
                    gcBunkerConsumable.CurrentColumn = bunkerType != null ? gcConsumableQuantity : gcConsumableBunkerType;
                    tvBunkerConsumable.FocusedRowHandle = rowHandle;
                    e.Handled = true;
                }
            }
            else if (InstanceHolder1785.IsClearCellKey(this, e, tvBunkerConsumable, InstanceHolder1775.IsReadOnly(DataContext as HireSoaEditPage)))
            {
                // The cell is set to null through the grid, and the row is refreshed so the
                // emptied value is redrawn at once.
                gcBunkerConsumable.SetFocusedRowCellValue((GridColumn)gcBunkerConsumable.CurrentColumn, null);
                gcBunkerConsumable.RefreshRow(tvBunkerConsumable.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // The two callbacks let the helper wrap focus to the grid's last or first cell.
                EditCommitHandler.HandleKeyNavigation(tvBunkerConsumable, e,
                  () => GridViewHelper.FocusLastCell(tvBunkerConsumable),
                  () => GridFocusSetter.FocusFirstCell(tvBunkerConsumable));
            }
        }

        private void TvBunkerConsumable_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row handle is turned into a list index because the helpers address rows in the
            // page's data list, and handles need not match list positions when the grid is sorted
            // or filtered.
            int rowHandle = gcBunkerConsumable.GetListIndexByRowHandle(e.RowHandle);
            if (e.Column == gcConsumableBunkerType)
            {
                InstanceHolder1835.ChangeConsumableBunkerType(DataContext as HireSoaEditPage, rowHandle, e.Value as BunkerType?);
            }
            else if (e.Column == gcConsumableUnitPrice)
            {
                InstanceHolder1845.ChangeConsumableUnitPrice(DataContext as HireSoaEditPage, rowHandle, e.Value as double?);
            }
            else if (e.Column == gcConsumableUnitType)
            {
                InstanceHolder1855.ChangeConsumableUnitType(DataContext as HireSoaEditPage, rowHandle, e.Value as UnitType?);
            }
            else
            {
                // Edits to any column without its own helper only trigger a refresh of the
                // consumables.
                InstanceHolder1825.RefreshConsumables(DataContext as HireSoaEditPage);
            }
        }

        private void TcBunkerConsumable_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            switch (e.NewSelectedItem)
            {
                // Tab items are compared by reference. A selection that is neither tab item
                // changes neither the flag nor the focus.
                case var value when value == tiBunkerConsumableLumpsum:
                    InstanceHolder1865.SetBunkerConsumableLumpsum(DataContext as HireSoaEditPage, true);
                    // Dispatcher.Invoke runs the focus request at Input priority on the
                    // dispatcher, not as a direct call inside the selection-changing handler.
                    Application.Current.Dispatcher.Invoke(() => seBunkerConsumableLumpsum.Focus(), DispatcherPriority.Input);
                    break;
                case var value when value == tiBunkerConsumableDetail:
                    InstanceHolder1865.SetBunkerConsumableLumpsum(DataContext as HireSoaEditPage, false);
                    Application.Current.Dispatcher.Invoke(() => GridFocusSetter.FocusFirstCell(tvBunkerConsumable), DispatcherPriority.Input);
                    break;
            }
        }

        private void SeBunkerConsumableLumpsum_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only values entered after the editor has loaded are written back to the page;
            // changes raised before loading are ignored.
            if (seBunkerConsumableLumpsum.IsLoaded)
            {
                InstanceHolder1875.SetBunkerConsumableLumpsumAmount(DataContext as HireSoaEditPage, e.NewValue as double?);
            }
        }

        private void SeBunkerConsumableLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                // The lump-sum editor is passed as the source and in both neighbour positions.
                BunkerKeyNavigator.Navigate(seBunkerConsumableLumpsum, e, seBunkerConsumableLumpsum, seBunkerConsumableLumpsum);
            }
        }

        private void FocusBunkerTabFirstElement()
        {
            // The bunker type is read from the bunker tab's edit page. NotSailed starts on the
            // consumed grid, and every other type starts on the lump-sum editor or the consumable
            // grid, depending on the lump-sum flag.
            HireSoaBunkerType bunkerType = InstanceHolder1885.GetBunkerType(InstanceHolder1745.GetTabItemEditPage(SingletonHolder1383.GetBunkerPage(DataContext as HireSoaEditPage)));
            switch (bunkerType)
            {
                /// 未启航
                case HireSoaBunkerType.NotSailed: GridFocusSetter.FocusFirstCell(tvBunkerConsumed); break;
                default:
                    {
                        if (InstanceHolder1755.IsLumpsum(InstanceHolder1745.GetTabItemEditPage(SingletonHolder1383.GetBunkerPage(DataContext as HireSoaEditPage))))
                        {
                            seBunkerConsumableLumpsum.Focus();
                        }
                        else
                        {
                            GridFocusSetter.FocusFirstCell(tvBunkerConsumable);
                        }
                        break;
                    }
            }
        }

        private void FocusBunkerTabLastElement()
        {
            // The end of the tab is matched on ActualConsumption: only that type ends on the
            // lump-sum editor or the consumable grid's last cell, and every other type ends on the
            // consumed grid's last cell.
            HireSoaBunkerType bunkerType = InstanceHolder1885.GetBunkerType(InstanceHolder1745.GetTabItemEditPage(SingletonHolder1383.GetBunkerPage(DataContext as HireSoaEditPage)));
            switch (bunkerType)
            {
                case HireSoaBunkerType.ActualConsumption:
                    {
                        if (InstanceHolder1755.IsLumpsum(InstanceHolder1745.GetTabItemEditPage(SingletonHolder1383.GetBunkerPage(DataContext as HireSoaEditPage))))
                        {
                            seBunkerConsumableLumpsum.Focus();
                        }
                        else
                        {
                            GridViewHelper.FocusLastCell(tvBunkerConsumable);
                        }
                        break;
                    }
                default: GridViewHelper.FocusLastCell(tvBunkerConsumed); break;
            }
        }
    }
}
