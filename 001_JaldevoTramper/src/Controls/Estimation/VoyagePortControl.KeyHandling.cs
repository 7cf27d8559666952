/*
 * Routes keystrokes in the voyage port grid to custom cell navigation, row adding and row
 * deleting, and keeps a duration total in step with the grid's item source. The preview key
 * handler catches keys before the grid handles them. It passes some keys to the Process methods,
 * which use IsFirstColumn, IsLastColumn and IsLastEditColumn to choose the target cell. Those
 * tests depend on which columns are visible, so the same key can move focus differently from one
 * layout to another. Marking an event handled stops the grid's default behaviour for that key, and
 * an unhandled one lets it run.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Seal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyagePortControl : UserControl
    {
        #region Handle Events
        /// <summary>
        /// Runs before the grid reacts to the key. Every branch that does not return early falls
        /// through to the row refresh at the end, and so does any key that no branch matches.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.F1)
            {
                this.ProcessF1Key(e);
            }
            else if(e.Key == Key.Enter)
            {
                this.ProcessEnterKey(e);
            }
            else if (e.Key == Key.Right)
            {
                this.ProcessRightKey(e);
            }
            else if (e.Key == Key.Left)
            {
                this.ProcessLeftKey(e);
            }
            else if (e.Key == Key.Tab)
            {
                this.ProcessTabKey(e);
            }
            else if ((e.Key == Key.S) || (e.Key == Key.Insert))
            {
                // S and Insert add a row only while the search panel is closed and the current
                // column is not one that IsFirstColumn reports.
                if(this.tvTableView.CheckSearchControlIsVisible() == false && this.IsFirstColumn() == false)
                {
                    this.AddCommand();
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Delete)
            {
                // Delete follows the same rule as adding: the search panel must be closed and the
                // column must not be a first column.
                if (this.tvTableView.CheckSearchControlIsVisible() == false && this.IsFirstColumn() == false)
                {
                    this.DeleteCommand();
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down)
            {                
                // An open search panel or a row still in the New state leaves Down to the grid,
                // and the early return also skips the row refresh at the end of the method.
                if(this.tvTableView.CheckSearchControlIsVisible() == true || this.gcGridControl.CurrentItem is VoyagePortItem item && item.RowState == VoyagePortItem.EState.New)
                {
                    return;
                }                    

                // Down otherwise moves focus to the port column, and if the current row still has
                // no port, the grid takes focus and the row is deleted. Marking the event handled
                // keeps the grid's own Down handling from running.
                this.gcGridControl.CurrentColumn = gcPort;
                if (this.gcGridControl.CurrentItem is VoyagePortItem voPort)
                {                    
                    if (voPort.Port == null)
                    {
                        this.gcGridControl.Focus();
                        this.DeleteCommand();
                    }
                }

                e.Handled = true;
            }
            else if(e.Key == Key.Up)
            {
                // Up uses the same early-return rule as Down.
                if (this.tvTableView.CheckSearchControlIsVisible() == true || this.gcGridControl.CurrentItem is VoyagePortItem item && item.RowState == VoyagePortItem.EState.New)
                {
                    return;
                }

                this.VoyagePortSetting.SelectFirstColumn(this.gcGridControl);
                e.Handled = true;
            }
            this.gcGridControl.RefreshRow(this.tvTableView.FocusedRowHandle);
        }

        private void ProcessEnterKey(KeyEventArgs e)
        {
            // With an editor open, Enter moves on by row handle until the last edit column is
            // reached. With no editor open, it either jumps from Dem or appends a row.
            var editor = this.tvTableView.ActiveEditor;

            if(editor != null)
            {
                if (this.IsLastEditColumn() == false)
                {                    
                    // Focus advances to the next row handle, so handle 2 becomes 3.
                    int rowIndex = this.tvTableView.FocusedRowHandle + 1;                    
                    this.tvTableView.FocusedRowHandle = rowIndex;                    
                }
                else
                {
                    // The target is the first visible column in the order load rate, sea, idle,
                    // port charge, port, with sea as the fallback. For example, if load rate is
                    // hidden and sea is shown, the sea cell of the focused row is selected.
                    if(this.gcLdRate.Visible == true)
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcLdRate);
                    }
                    else if(this.gcSea.Visible == true)
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcSea);
                    }
                    else if(this.gcIdle.Visible == true)
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcIdle);
                    }
                    else if(this.gcPortCharge.Visible == true)
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPortCharge);
                    }
                    else if(this.gcPort.Visible == true)
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPort);
                    }
                    else
                    {
                        this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcSea);
                    }                    
                }

                e.Handled = true;
            }
            else
            {
                if (this.gcGridControl.CurrentColumn == this.gcDem)
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPortCharge);
                    e.Handled = true;
                }
                else
                {
                    // A row is appended only on the last visible row and outside the first
                    // columns. With 5 visible rows, handle 4 is the last one, because
                    // VisibleRowCount - 1 is 4.
                    if(this.IsFirstColumn() == false && this.tvTableView.FocusedRowHandle == this.gcGridControl.VisibleRowCount - 1)
                    {
                        this.AddCommand();
                        e.Handled = true;
                    }
                }                
            }

            // This runs whether or not the event was handled, so Enter pressed in an arrival or
            // departure column always passes the table view to VoyagePortSetting.
            if ((this.gcGridControl.CurrentColumn == this.gcArrival || this.gcGridControl.CurrentColumn == this.gcDeparture))
            {
                this.VoyagePortSetting.FocusedRowHandle_Changed(this.tvTableView);
            }            
        }

        private void ProcessRightKey(KeyEventArgs e)
        {
            // Right acts only outside the columns IsLastColumn reports; in those columns the key
            // is left unhandled. Without an editor it advances the focused row handle by one. With
            // an editor, every column, port type included, leads to the port cell of the same row.
            if (this.IsLastColumn() == false)
            {
                if (this.tvTableView.ActiveEditor == null)
                {
                    this.tvTableView.FocusedRowHandle++;
                }
                else if (this.gcGridControl.CurrentColumn == this.gcPortType)
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPort);
                }
                else
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPort);
                }

                e.Handled = true;
            }
        }

        private void ProcessLeftKey(KeyEventArgs e)
        {
            // Left acts only outside the first columns. Without an editor the row handle drops by
            // one. With an editor, departure goes to arrival, arrival goes to port charge, and any
            // other column goes to port.
            if (this.IsFirstColumn() == false)
            {
                if (this.tvTableView.ActiveEditor == null)
                {
                    this.tvTableView.FocusedRowHandle--;
                }
                else if (this.gcGridControl.CurrentColumn == this.gcDeparture)
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcArrival);
                }
                else if (this.gcGridControl.CurrentColumn == this.gcArrival)
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPortCharge);
                }
                else
                {
                    this.gcGridControl.SelectCell(this.gcGridControl.View.FocusedRowHandle, this.gcPort);
                }

                e.Handled = true;
            }
        }

        private void ProcessTabKey(KeyEventArgs e)
        {
            var modifier = Keyboard.Modifiers;
            // The modifiers must equal Shift exactly, so Ctrl+Shift+Tab takes the plain Tab path
            // below.
            if (modifier == ModifierKeys.Shift)
            {
                //Show Detail
                if (this.tvTableView.FocusedRowHandle != this.gcGridControl.VisibleRowCount - 1 &&
                    this.gcGridControl.CurrentColumn != this.gcPort &&
                    this.tvTableView.ActiveEditor is PopupBaseEdit == false)
                {
                    // Detail editing opens only away from the last visible row, outside the port
                    // column, and when the active editor is not a popup editor; having no editor
                    // at all also passes that test. The event is passed on, so whether it ends up
                    // handled is left to EditDetailVoyagePort.
                    this.EditDetailVoyagePort(e);
                }                                
            }
            else
            {
                // Plain Tab on the last visible row appends a row unless the work column is
                // current. Everywhere else, Tab is left to the grid.
                if (this.tvTableView.FocusedRowHandle == this.gcGridControl.VisibleRowCount - 1)
                {
                    if (this.gcGridControl.CurrentColumn != this.gcWork)
                    {
                        this.AddCommand();
                        e.Handled = true;                        
                    }                                       
                }
            }
        }
        #endregion Handle Events

        #region Helper Methods
        /// <summary>
        /// Port type, port and sea count as first columns. Row adding, deleting and Left navigation
        /// skip these columns.
        /// </summary>
        private bool IsFirstColumn()
        {
            var column = this.gcGridControl.CurrentColumn;

            if (column == this.gcPortType ||
                column == this.gcPort ||
                column == this.gcSea)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Arrival, departure, port charge, work and shore crane always count as last. Port counts
        /// as last unless both consumption option columns are hidden and the routing point column
        /// is shown; with both hidden and routing point visible, the result is false and Right
        /// still moves.
        /// </summary>
        private bool IsLastColumn()
        {
            var column = this.gcGridControl.CurrentColumn;
            if (column == this.gcArrival ||
                column == this.gcDeparture ||
                column == this.gcPortCharge ||
                column == this.gcWork ||
                column == this.gcShoreCrane)
            {
                return true;
            }

            if (column == this.gcPort)
            {
                if(this.gcPortConsumptionOption.Visible == true)
                {
                    return true;
                }
                else if(this.gcSpeedConsumptionOption.Visible == true)
                {
                    return true;
                }
                else if(this.gcRoutingPoint.Visible == true)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsLastEditColumn()
        {
            var column = this.gcGridControl.CurrentColumn;
            // A listed column counts as last only while port charge is visible. With port charge
            // hidden, the result is false for every column, including the Dem and Idle cases that
            // match only in that state.
            if (column == this.gcPortCharge ||
                column == this.gcDes ||
                column == this.gcSea ||
                (column == this.gcDem && this.gcPortCharge.Visible == false) ||
                (column == this.gcIdle && this.gcWork.Visible == false && this.gcPortCharge.Visible == false) ||
                column == this.gcEcaDistance ||
                column == this.gcLdRate)
            {
                if(this.gcPortCharge.Visible == false)
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Attaches CollectionChanged to the new source and detaches it from the old one. The
            // duration total is recomputed at once, because assigning a source raises no
            // collection change of its own. Sources that are not an ObservableCollection of
            // VoyagePortItem are not followed for later changes.
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs o)
            {
                // Rows added later are followed too, so their changes keep the total current.
                this.SubscribeVoyagePortItems();
                this.SetDurationTotalText(this.GetDurationTotalText());
                // The total summary update is skipped while refresh is suspended, but the duration
                // text above is still updated.
                if (this.IsRefreshSuspended() == false)
                {
                    this.gcGridControl.UpdateTotalSummary();
                }
            }

            this.SubscribeVoyagePortItems();
            this.SetDurationTotalText(this.GetDurationTotalText());

            if (e.OldItemsSource is ObservableCollection<VoyagePortItem> oldItems)
            {
                oldItems.CollectionChanged -= CollectionChanged;
            }

            if (e.NewItemsSource is ObservableCollection<VoyagePortItem> newItems)
            {
                newItems.CollectionChanged += CollectionChanged;
            }
        }
        #endregion Helper Methods
    }
}
