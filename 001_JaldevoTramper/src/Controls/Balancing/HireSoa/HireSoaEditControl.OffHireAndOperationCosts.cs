/*
 * Code-behind event handlers for the off-hire, brokerage, fee and other-cost, and owner-expense
 * editors of the hire statement control. Spin-edit changes are passed to the view model as
 * nullable doubles, and grid cell edits trigger ViewModel.Recalculate. Enter and Ctrl-key presses
 * move focus along a fixed chain of editors and grids or clear the focused cell. The "Others" grid
 * shows its rate through an unbound column, whose get and set paths depend on each row's
 * RateInputMode. Off-hire rows and owner-expense imports are edited in child windows, whose
 * results are passed back to the view model.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Utils;
using Jaldevo;
using Jaldevo.App.Controls;
using Jaldevo.App.Utils;
using Jaldevo.App.Windows;
using Jaldevo.App.Bindings;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Widgets;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Printing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Admin;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl
    {
        #region OffHire

        private void GcOffHire_MasterRowCollapsed(object sender, RowEventArgs e)
        {
            // Only off-hire view items carry the flag; any other row object is ignored.
            if (e.Row is HireSoaOffHireViewItem offHire)
            {
                // The flag is cleared once the collapse has happened, so the item no longer
                // reports that it is collapsing.
                offHire.IsMasterRowCollapsing = false;
            }
        }


        private void TvOffHire_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // The double-clicked row is read from the grid's CurrentItem, not from the event
            // arguments.
            if (gcOffHire.CurrentItem is HireSoaOffHireViewItem offHire)
            {
                // The view item wraps the domain off-hire in Tag. When the view model is not
                // editable, the existing record opens read-only.
                OpenOffHireWindow((HireSoaOffHire)offHire.Tag, false, !ViewModel.IsEditable);
                return;
            }
            // With no off-hire row current, a localized warning is shown and no window opens.
            window.ShowWarning(LocalizationRepository.Get(560));
        }

        private void OpenOffHireWindow(HireSoaOffHire offHire, bool isNew, bool isReadOnly)
        {
            // The child window is created centred on this control's owner window and gets the
            // statement, the operation and the record to edit.
            var offHireWindow = UnmannedOffHireWindow.OpenNew(window.GetChildOwner(WindowStartupLocation.CenterOwner), ViewModel.HireSoa, ViewModel.Operation, offHire, isReadOnly);
            // Saving is deferred. The window later invokes Action, which hands its own state plus
            // the isNew and isReadOnly flags to SaveOffHire.
            offHireWindow.Action = delegate
            {
                SaveOffHire(offHireWindow, isNew, isReadOnly);
            };
        }

        private void TvOffHireBrokerage_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only rate and VAT-rate edits change totals, so edits to other brokerage columns skip
            // the recalculation.
            if (e.Column.FieldName == brokerageRateFieldName ||
                e.Column.FieldName == brokerageVatRateFieldName)
            {
                ViewModel.Recalculate();
            }
        }

        private void TvOffHireBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var view = (TableView)sender;
            var grid = view.Grid;
            var column = (GridColumn)grid.CurrentColumn;

            // Enter inside an open editor is handled separately from the Ctrl shortcuts below, so
            // one key press takes only one of the two paths.
            if (e.Key == Key.Enter && view.ActiveEditor != null)
            {
                if (column.FieldName == brokerageRateFieldName)
                {
                    // Enter in the rate column jumps to the VAT-rate column. Marking the key
                    // handled stops the grid's default Enter move. First throws if no VAT-rate
                    // column exists.
                    grid.CurrentColumn = grid.Columns.First(col => col.FieldName == brokerageVatRateFieldName);
                    e.Handled = true;
                }
            }
            else if (GridKeyProcessor.ProcessCtrlCommand(this, e, view, ViewModel.IsEditable))
            {
                if (column.FieldName == brokerageAccountFieldName)
                {
                    // The row handle is converted to a list index because handles follow the
                    // grid's display order, while the view model indexes its source list.
                    var row = grid.GetListIndexByRowHandle(view.FocusedRowHandle);
                    var offHire = view.FocusedRow as HireSoaOffHireViewItem;
                    if (offHire != null)
                    {
                        // On the account column the Ctrl command removes the whole brokerage
                        // entry. The row is then refreshed so the grid redraws the changed item.
                        ViewModel.DeleteBrokerage(offHire, row, null, null);
                        grid.RefreshRow(view.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
                else if (column.FieldName == brokerageRateFieldName ||
                         column.FieldName == brokerageVatRateFieldName)
                {
                    // On either rate column the Ctrl command just clears that cell to null.
                    grid.SetFocusedRowCellValue(column, null);
                    grid.RefreshRow(view.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                // Keys not consumed above fall through to row navigation, which moves gcOffHire to
                // its next or previous row.
                view.ProcessNavigationKey(e, delegate
                {
                    gcOffHire.MoveNextRow();
                }, delegate
                {
                    gcOffHire.MovePrevRow();
                });
            }
        }

        #endregion

        private void SeCev_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The value is forwarded only when the editor no longer reports IsNotLoaded.
            if (!seCev.IsNotLoaded())
            {
                // The "as double?" cast turns a boxed double such as 3.5 into 3.5, and null or any
                // non-double value into null.
                ViewModel.SetCev(e.NewValue as double?);
            }
        }

        private void SeCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                // The helper is given two possible next targets: payment focus or the Ilohc
                // editor. The helper decides which one is used.
                SoftwareKeyboardWindow.ProcessWithSoftwareKeyboard(
                    seCev, 
                    e, 
                    productKeyNext: delegate { FocusPaymentFirst(); },
                    costKeyNext: delegate { seIlohc.Focus(); });
            }
        }

        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            // The popup opens next to the clicked button with the operation's current Cev
            // selected, and the callback writes the user's choice back.
            Cev.OpenCevListPopup(this, (UIElement)sender, (Cev)ViewModel.Operation.Cev, delegate (Cev selected)
            {
                ViewModel.SetCev(selected);
            });
        }

        private void SeCevVatRate_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seCevVatRate.IsNotLoaded())
            {
                ViewModel.SetCevVatRate(e.NewValue as double?);
            }
        }

        private void SeCevVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                SoftwareKeyboardWindow.ProcessWithSoftwareKeyboard(
                    seCevVatRate, 
                    e, 
                    productKeyNext: delegate { seCev.Focus(); },
                    costKeyNext: delegate { seIlohc.Focus(); });
            }
        }

        private void SeIlohc_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seIlohc.IsNotLoaded())
            {
                ViewModel.SetIlohcVolume(e.NewValue as double?);
            }
        }

        private void SeIlohc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                // From the Ilohc editor, Enter moves either back to Cev or into the Imhc table's
                // first editable cell.
                SoftwareKeyboardWindow.ProcessWithSoftwareKeyboard(
                    seIlohc, 
                    e, 
                    productKeyNext: delegate { seCev.Focus(); },
                    costKeyNext: delegate { ImhcTable.FocusCellAndShowEditor(); });            }
        }


        private void TvImhc_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A recognised Ctrl command clears the focused Imhc cell whatever the column. Unlike
            // the Others grid, no column filter is applied.
            if (GridKeyProcessor.ProcessCtrlCommand(this, e, ImhcTable, ViewModel.IsEditable))
            {
                gcImhc.SetFocusedRowCellValue((GridColumn)gcImhc.CurrentColumn, null);
                gcImhc.RefreshRow(ImhcTable.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Unhandled keys are passed to master-detail navigation, with seIlohc before this
                // table and tvOthers after it.
                ImhcTable.ProcessMasterDetailKeyDown(e, seIlohc, tvOthers);
            }
        }

        private void TvImhc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every Imhc cell change triggers a full recalculation.
            ViewModel.Recalculate();
        }

        private void SeIlohcImhcVatRate_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seIlohcImhcVatRate.IsNotLoaded())
            {
                ViewModel.SetIlohcImhcVatRate(e.NewValue as double?);
            }
        }

        private void SeIlohcImhcVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                seIlohcImhcVatRate.ProcessWithMasterDetailKey(e, ImhcTable, tvOthers);
            }
        }

        private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;

            // Enter while editing the amount moves to the rate column of the same row. Enter in
            // other columns is left to navigation below.
            if (key == Key.Enter && tvOthers.ActiveEditor != null)
            {
                if (gcOthers.CurrentColumn == gcOtherAmount)
                {
                    gcOthers.CurrentColumn = gcOtherRate;
                    e.Handled = true;
                }
            }
            else if (GridKeyProcessor.ProcessCtrlCommand(this, e, tvOthers, ViewModel.IsEditable) &&
                (gcOthers.CurrentColumn == gcOtherItem ||
                 gcOthers.CurrentColumn == gcOtherAmount ||
                 gcOthers.CurrentColumn == gcOtherVat))
            {
                gcOthers.SetFocusedRowCellValue((GridColumn)gcOthers.CurrentColumn, null);
                gcOthers.RefreshRow(tvOthers.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // When navigation runs past the start of the grid, focus goes back to the Imhc
                // table; past the end, it goes to the next control.
                tvOthers.ProcessNavigationKey(e, delegate
                {
                    ImhcTable.FocusCellAndShowEditor();
                }, delegate
                {
                    FocusNextControl();
                });
            }
        }

        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcOtherRateInputMode)
            {
                // A change of rate input mode is sent by list index, so the view model can switch
                // how that row's rate is entered.
                var index = gcOthers.GetListIndexByRowHandle(e.RowHandle);
                ViewModel.SetOtherRateInputMode(index);
            }
            else if (e.Column != gcOtherRate)
            {
                ViewModel.Recalculate();
            }
        }

        private void GcOthers_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Only the unbound rate column is served here; all other columns bind directly to row
            // properties.
            if (e.Column != gcOtherRate)
            {
                return;
            }
            if (!(gcOthers.GetRowByListIndex(e.ListSourceRowIndex) is HireSoaOther row))
            {
                return;
            }
            if (e.IsGetData)
            {
                // An Official row shows the plain rate. Any other mode leaves e.Value unset.
                if (row.RateInputMode == HireSoaOtherRateInputMode.Official)
                {
                    e.Value = row.Rate;
                }
                else if (row.RateInputMode == HireSoaOtherRateInputMode.Discounted)
                {
                    // Discounted rows show the rate and the discount to one decimal. For example,
                    // Rate 1200 and DiscountRate 12.46 display as "1200 (12.5%)", and DiscountRate
                    // 10 displays as "1200 (10%)".
                    e.Value = string.Format("{0} ({1:0.#}%)", row.Rate, row.DiscountRate);
                }
            }
            else if (e.IsSetData)
            {
                try
                {
                    // Parsing and storing the typed text is delegated to SetOtherRateData.
                    SetOtherRateData(e, row);
                }
                catch (Exception ex)
                {
                    // Failures are logged and not rethrown, so an exception does not leave the
                    // grid's data callback.
                    DevLogger.Instance.Write(ex);
                }
            }
        }

        private void SeOwnerExpenseOutlayCommissionRate_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seOwnerExpenseOutlayCommissionRate.IsNotLoaded())
            {
                ViewModel.SetOwnerExpenseOutlayCommissionRate(e.NewValue as double?);
            }
        }

        private void SeOwnerExpenseOutlayCommissionRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                // From the commission-rate editor, Enter goes either to the commission VAT-rate
                // editor or to the owner-expense area.
                SoftwareKeyboardWindow.ProcessWithSoftwareKeyboard(
                    seOwnerExpenseOutlayCommissionRate, 
                    e, 
                    productKeyNext: delegate { focusOwnerExpenseOutlayCommissionVatRate(); },
                    costKeyNext: delegate { FocusOwnerExpense(); });
            }
        }

        private void SeOwnerExpenseOutlayCommissionVatRate_EditValueChanged(object sender, global::DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seOwnerExpenseOutlayCommissionVatRate.IsNotLoaded())
            {
                ViewModel.SetOwnerExpenseOutlayCommissionVatRate(e.NewValue as double?);
            }
        }

        private void SeOwnerExpenseOutlayCommissionVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                SoftwareKeyboardWindow.ProcessWithSoftwareKeyboard(
                    seOwnerExpenseOutlayCommissionVatRate,
                    e,
                    productKeyNext: delegate { seOwnerExpenseOutlayCommissionRate.Focus(); },
                    costKeyNext: delegate { FocusOwnerExpense(); });
            }
        }

        private void BtnImportOwnerExpense_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // 업로드 창 Show
            var window = this.window.ShowWaiting(delegate
                {
                    return HireSoaImportOperationWindow.OpenNew(this.window.GetChildOwner(WindowStartupLocation.CenterOwner), ViewModel.HireSoa, HireSoaImportMode.OperationEvaluationPort);
                },
                null
            );
            // Only a confirmed dialog (ShowDialog returning true) imports anything. Cancel or
            // close leaves the owner expenses unchanged.
            if (window.ShowDialog() == true)
            {
                // The workbook and the ports parsed by the import window are both passed on, so
                // the view model can rebuild the owner-expense items from them.
                var workbook = (OperationWorkbookInfo)window.Workbook;
                IEnumerable<OwnerExpensePort> ports = window.ViewModel.ExpensePorts;
                // Workbook 파일로 부터 가져온 정보로 OwnerExpense 항목 업데이트
                ViewModel.UploadNewOwnerExpense(ports, workbook);
            }
        }

        private void GcOwnerExpense_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Each change of current owner-expense item passes the tree view's focused row handle
            // on for dependent displays to follow.
            NotifyOwnerExpense(tlvOwnerExpense.FocusedRowHandle);
        }
    }
}
