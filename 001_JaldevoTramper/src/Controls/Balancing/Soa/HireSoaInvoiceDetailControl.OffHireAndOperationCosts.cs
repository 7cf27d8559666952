/*
 * Handles the off-hire, CEV, ILOHC/IMHC, others and off-hire brokerage sections of the hire SOA
 * invoice detail control. Editor and grid events push validated values into the ViewModel or call
 * UpdateTotal, so the totals are recalculated after each relevant change. Key handlers move focus
 * through a chain: CEV editors lead to ILOHC, then the IMHC grid, the Others grid and the
 * brokerage grid. Leaving the brokerage grid forward asks the window to confirm closing. Off-hire
 * entries and the CEV are edited as clones in separate windows, and the result comes back through
 * a ViewModel call. The Others grid's rate column is unbound: its displayed text is built from row
 * fields according to RateInputMode, and writes go through SetOtherRate.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// 用船發票明細資料控制項
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        /// <summary>
        /// 開啟明細按鈕按下事件
        /// </summary>
        public event EventHandler<HireSoaOperationSelctedEventArgs> OpenOperationClick;

        /// <summary>
        /// 停租明細表的雙擊滑鼠左鍵事件
        /// </summary>
        private void TvOffHire_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Only a focused HireSoaOffHireViewItem opens the window; any other current item,
            // including none, shows an alert instead.
            if (gcOffHire.CurrentItem is HireSoaOffHireViewItem item)
            {
                // The window gets the result of Clone rather than the row's own object, and the
                // edited entry returns to the invoice only through ApplyOffHire in the dialog
                // callback.
                OpenOffHireWindow((Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaOffHire)item.HireSoaOffHire.Clone(), true, ViewModel.IsReadOnly);
            }
            else
            {
                window.Alert("S0009020");
            }
        }

        /// <summary>
        /// 開啟HireSoaOffHire明細視窗
        /// </summary>
        private void OpenOffHireWindow(Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaOffHire offHire, bool isNew, bool isReadOnly)
        {
            var offHireWindow = new HireSoaOffHireWindow(window.CenterWindow(WindowStartupLocation.CenterOwner), ViewModel.Data, ViewModel.HireSoaInvoice, offHire, isReadOnly);
            offHireWindow.ShowDialog(() =>
            {
                // The entry the dialog confirmed goes into the invoice (in place of the one it was
                // copied from) and the totals are recalculated.
                ViewModel.ApplyOffHire(offHireWindow.OffHire);
            });
        }

        /// <summary>
        /// 非適用項目的底色
        /// </summary>
        private void TvOffHireOther_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only background requests are answered, so other appearance properties keep their
            // defaults; every column except otherIsApply gets calculatedBrush, and Handled stops
            // the grid from applying its own background.
            if (e.Property == TextBlock.BackgroundProperty && e.Column.FieldName != otherIsApplyFieldName)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void SeCev_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Invalid editor input never reaches the ViewModel; the as-cast turns a cleared editor
            // (null) into a null CevAmount rather than zero.
            if (seCev.IsValid())
            {
                ViewModel.CevAmount = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 按下↓鍵或Enter鍵要跳到下一個物件，按下↑鍵回到前一個物件
        /// </summary>
        private void SeCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Down or Key.Enter)
            {
                // Passes two focus targets: the control before CEV and the ILOHC editor.
                seCev.NavagateKeyDownTo(e, () => { this.FocusPreviousControl(); }, () => { seIlohc.Focus(); });
            }
        }

        /// <summary>
        /// 開啟CEV明細視窗
        /// </summary>
        private void BtnCev_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The CEV window works on a clone, and its callback hands the edited Cev to
            // UpdateHireSoaCevOnHireCex.
            this.OpenCevDetail((UIElement)sender, (Jaldevo.Tramper.Types.Cev)ViewModel.HireSoaCevOnHire.Cev.Clone(), (cev) =>
            {
                ViewModel.UpdateHireSoaCevOnHireCex(cev);
            });
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void SeCevVatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seCevVatRate.IsValid())
            {
                ViewModel.CevVatRate = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 按下↓鍵或Enter鍵要跳到下一個物件，按下↑鍵回到前一個物件
        /// </summary>
        private void SeCevVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Down or Key.Enter)
            {
                seCevVatRate.NavagateKeyDownTo(e, () => { seCev.Focus(); }, () => { seIlohc.Focus(); });
            }
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void SeIlohc_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seIlohc.IsValid())
            {
                ViewModel.Ilohc = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 按下↓鍵或Enter鍵要跳到下一個物件，按下↑鍵回到前一個物件
        /// </summary>
        private void SeIlohc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Down or Key.Enter)
            {
                seIlohc.NavagateKeyDownTo(e, () => { seCev.Focus(); }, () => { tvImhc.FocusFirstRow(); });
            }
        }

        /// <summary>
        /// IMHC明細表按下某些鍵時的動作
        /// </summary>
        private void TvImhc_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete: 清除目前儲存格的值
            if (this.IsDeleteableKeyPressed(e, tvImhc, ViewModel.IsReadOnly))
            {
                gcImhc.SetCurrentCellValue((GridColumn)gcImhc.CurrentColumn, null);
                // The row is refreshed so the cleared cell shows at once.
                gcImhc.RefreshRow(tvImhc.FocusedRowHandle);
                e.Handled = true; // 攔截按鍵，避免發出警告音
            }

            // Shortcut focus handling runs only when the Delete branch has not consumed the key.
            if (!e.Handled)
            {
                // 快速鍵讓鍵盤也能移動到數值Edit並TextBox全選文字
                tvImhc.SetFocusL2OnShortcutKeyPressed(e, seIlohc, seCev);
            }
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void TvImhc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any IMHC cell change recalculates the totals.
            ViewModel.UpdateTotal();
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void SeIlohcImhcVatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seIlohcImhcVatRate.IsValid())
            {
                ViewModel.IlohcImhcVatRate = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 按下↓鍵或Enter鍵要跳到下一個物件，按下↑鍵回到前一個物件
        /// </summary>
        private void SeIlohcImhcVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Down or Key.Enter)
            {
                // This overload takes the ILOHC editor and IMHC view as targets instead of focus
                // actions.
                seIlohcImhcVatRate.NavagateKeyDownTo(e, seIlohc, tvImhc);
            }
        }

        /// <summary>
        /// Others明細表按下某些鍵時的動作
        /// </summary>
        private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an open editor jumps only from the amount column; in other columns it is
            // left unhandled and reaches the shortcut handling below.
            if (e.Key == Key.Enter && tvOthers.ActiveEditor is not null)
            {
                // 輸入金額之後按Enter鍵跳到費率欄
                if (gcOthers.CurrentColumn == gcOtherAmount)
                {
                    gcOthers.CurrentColumn = gcOtherRate;
                    e.Handled = true; // 攔截按鍵，避免失去最後一欄焦點時產生警告音
                }
            }
            else if (this.IsDeleteableKeyPressed(e, tvOthers, ViewModel.IsReadOnly)
                && (gcOthers.CurrentColumn == gcOtherItem || gcOthers.CurrentColumn == gcOtherAmount || gcOthers.CurrentColumn == gcOtherVat))
            {
                // Delete: 清除目前儲存格的值
                gcOthers.SetCurrentCellValue((GridColumn)gcOthers.CurrentColumn, null);
                gcOthers.RefreshRow(tvOthers.FocusedRowHandle);
                e.Handled = true; // 攔截按鍵，避免發出警告音
            }

            if (!e.Handled)
            {
                // 快速鍵讓鍵盤也能移動到數值Edit並TextBox全選文字
                tvOthers.SetFocusL2OnShortcutKeyPressed(e, () => { tvImhc.FocusLastRow(); }, () => { this.FocusNextControl(); });
            }
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcOtherRateInputMode)
            {
                // The row handle is converted to a list index because the ViewModel addresses rows
                // by source position, which can differ from the handle when the grid is sorted.
                int editingRow = gcOthers.GetListIndexByRowHandle(e.RowHandle);
                ViewModel.SetOthersValidationMaxValue(editingRow);
            }
            else if (e.Column == gcOtherRate) { /* 此欄未設定CellValueChanged要做的事 */ }
            else
            {
                ViewModel.UpdateTotal();
            }
        }

        /// <summary>
        /// 費率非繫結欄位的取值與存值
        /// </summary>
        private void GcOthers_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            var row = gcOthers.GetRowByListIndex(e.ListSourceRowIndex) as Jaldevo.Tramper.Types.Balancing.Soa.SoaOther;
            // Only the unbound rate column is served, and a missing row leaves the cell value
            // unset.
            if (e.Column != gcOtherRate || row is null)
            {
                return;
            }

            if (e.IsGetData)
            {
                // Default mode shows the numeric Rate; IfTook mode shows rate and unit joined,
                // e.g. IfTookRate 5 and unit "%" give "5%"; any other mode leaves the value unset.
                if (row.RateInputMode == default)
                {
                    e.Value = row.Rate;
                }
                else if (row.RateInputMode == Jaldevo.Tramper.Types.SoaOtherRateInputMode.IfTook)
                {
                    e.Value = $"{row.IfTookRate}{row.IfTookRateUnit}";
                }
            }
            else if (e.IsSetData)
            {
                try
                {
                    // Exceptions from SetOtherRate are logged and swallowed, so a rejected entry
                    // does not propagate out of the grid's data callback.
                    SetOtherRate(e, row);
                }
                catch (Exception exc)
                {
                    Logger.Instance.Error(exc);
                }
            }
        }

        /// <summary>
        /// 有關資料改變時需要重算
        /// </summary>
        private void SeOwnerExpenseOutlayCommissionRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seOwnerExpenseOutlayCommissionRate.IsValid())
            {
                ViewModel.OwnerExpenseOutlayCommissionRate = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 經紀人明細表按下某些鍵時的動作
        /// </summary>
        private void TvOffHireBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The handler reads everything from the sender, so it works for whichever brokerage
            // view raised the event.
            var view = (TableView)sender;
            var port = view.Grid;
            var column = (GridColumn)port.CurrentColumn;

            if (e.Key == Key.Enter && view.ActiveEditor is not null)
            {
                // 編輯佣金費率時按Enter鍵跳到稅率欄
                if (column.FieldName == brokerageRateFieldName)
                {
                    // First throws if no column has the VAT rate field name, so that column must
                    // exist in the grid.
                    port.CurrentColumn = port.Columns.First(c => c.FieldName == brokerageVatRateFieldName);
                    e.Handled = true; // 攔截按鍵，避免失去最後一欄焦點時產生警告音
                }
            }
            else if (this.IsDeleteableKeyPressed(e, view, ViewModel.IsReadOnly))
            {
                // Delete: 清除經紀人或費率
                if (column.FieldName == brokerageAccountFieldName)
                {
                    // The Delete branch for the account column passes the list index, not the row
                    // handle, and the focused off-hire item to ViewModel.Broker.
                    int editingRow = port.GetListIndexByRowHandle(view.FocusedRowHandle);
                    if (view.FocusedRow is HireSoaOffHireViewItem offHireViewItem)
                    {
                        ViewModel.Broker(offHireViewItem, editingRow);
                        port.RefreshRow(view.FocusedRowHandle);
                        e.Handled = true; // 攔截按鍵，避免發出警告音
                    }
                }
                else if (column.FieldName == brokerageRateFieldName || column.FieldName == brokerageVatRateFieldName)
                {
                    // Rate and VAT cells are cleared to null and the row is redrawn.
                    port.SetCurrentCellValue(column, null);
                    port.RefreshRow(view.FocusedRowHandle);
                    e.Handled = true; // 攔截按鍵，避免發出警告音
                }
            }

            if (!e.Handled)
            {
                // 快速鍵讓鍵盤也能移動到數值Edit並TextBox全選文字
                view.SetFocusL2OnShortcutKeyPressed(e, () => { ViewModel.WindowIsActivated(); tvImhc.Focus(); }, () => { window.ConfirmClose(this); });
            }
        }

        /// <summary>
        /// 佣金費率或稅率改變時需要重算
        /// </summary>
        private void TvOffHireBrokerage_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes to the account column do not recalculate here; only rate and VAT changes
            // call UpdateTotal.
            if (e.Column.FieldName == brokerageRateFieldName || e.Column.FieldName == brokerageVatRateFieldName)
            {
                ViewModel.UpdateTotal();
            }
        }
    }
}
