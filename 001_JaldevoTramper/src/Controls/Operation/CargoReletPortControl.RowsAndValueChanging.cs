/*
 * Handles the row buttons, drag-and-drop and cell-edit checks of a DevExpress grid of
 * CargoReletPortItem rows in a WPF UserControl. Add, insert, clear, remove and unlink clicks go
 * through an optional confirmation. They then call a handler field and refresh the grid, putting
 * focus back in it. Move-up, move-down and drag-drop all go through RaiseFocusedRowMove, which
 * works in visible row indexes. The EditValueChanging handlers check the row's state. They either
 * ask before a value changes or refuse the change, and they cancel it through CancelChanging. The
 * filter and size handlers hide linked rows and derive the row height.
 */
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.ViewModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CargoReletPortControl.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            // Shows the confirmation only when GetUnlinkAskMsg finds entered day values; otherwise
            // unlinking goes ahead without asking.
            var selected = (CargoReletPortItem)gcGridControl.CurrentItem;
            var unlinkAskMsg = GetUnlinkAskMsg(selected);
            if (unlinkAskMsg != null)
            {
                if (!this.ShowAsk(unlinkAskMsg))
                {
                    return;
                }
            }
            portUnlinkClickHandler?.Invoke(this, e);
            // After the unlink handler runs, the open cell editor is closed before RefreshData, so
            // the refreshed rows are not shown under an editor holding an old value.
            tvTableView.CloseEditor();
            gcGridControl.RefreshData();
            UpdateLayout();
            headDemChangedHandler?.Invoke(this, e);
        }

        /// <summary>
        /// Builds the unlink question from the two optional day values and returns null when both
        /// are empty. For example, OpenedDays = 3 and AllowFreightInDays2 = null give one fragment,
        /// label=3 plus the day unit, wrapped in line breaks and placed into the
        /// ReletLinkMustPortSeparateAskUnlink format.
        /// </summary>
        private string GetUnlinkAskMsg(CargoReletPortItem portItem)
        {
            string? unlinkAskMsg = null;
            var msgFragments = new List<string>();

            // 日大値を入力していない場合は空入力としてあつかう
            var openedDays = portItem.OpenedDays;
            if (openedDays is not null)
            {
                msgFragments.Add($"{PortControleResources.ReletLinkSeparateAllowFreightInDays1}={portItem.OpenedDays}{GeneralResources.Day}");
            }

            // 日大金額を入力していない場合は空入力としてあつかう
            var allowFreightInDays2 = portItem.AllowFreightInDays2;
            if (allowFreightInDays2 is not null)
            {
                msgFragments.Add($"{PortControleResources.ReletLinkSeparateAllowFreightInDays2}={allowFreightInDays2}{GeneralResources.Day}");
            }

            // メッセージの作成は日大値を入力している場合のみ行う
            if (msgFragments.Count > 0)
            {
                // unlinkAskMsg is still null here, and concatenating null yields an empty string,
                // so the result starts with a line break.
                unlinkAskMsg = unlinkAskMsg + Environment.NewLine + string.Join(Environment.NewLine, msgFragments) + Environment.NewLine;
            }

            if (unlinkAskMsg == null)
            {
                return null;
            }

            return string.Format(PortControleResources.ReletLinkMustPortSeparateAskUnlink, unlinkAskMsg);
        }

        /// <summary>
        /// GridControlCustomRowFilterイベント
        /// </summary>
        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Returning Visible = false for rows whose HasLinkedFlag is set hides them. Handled =
            // true makes this decision final for the row.
            var item = (CargoReletPortItem)this.gcGridControl.GetRowByListIndex(e.ListSourceRowIndex);
            e.Visible = !item.HasLinkedFlag;
            e.Handled = true;
        }

        /// <summary>
        /// ClearButtonClickイベント
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clear is the only one of these buttons with a fixed confirmation; Append and Insert
            // run without asking.
            RaiseGridButtonEventAndKeepFocus(clearClickHandler, e, PortControleResources.ClearRowsIsOk);
        }

        /// <summary>
        /// AppendButtonClickイベント
        /// </summary>
        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(appendClickHandler, e);
        }

        /// <summary>
        /// InsertButtonClickイベント
        /// </summary>
        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(insertClickHandler, e);
        }

        /// <summary>
        /// RemoveButtonClickイベント
        /// </summary>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            var selected = (CargoReletPortItem)this.gcGridControl.CurrentItem;
            do
            {
                // Only relet-container rows get a removal question; other rows, and a null current
                // item, are removed without asking.
                string? askMessage = selected != null && selected.IsReletContainer ? this.GetRemoveAskMsg(selected) : null;
                RaiseGridButtonEventAndKeepFocus(removeClickHandler, e, askMessage, i =>
                {
                    // The callback receives the item that was current before removal; when that
                    // was null, focus goes to the edit cell instead of keeping the column.
                    if (i == null)
                    {
                        // 行が無くなるときはG列選択フォーカスとする
                        this.FocusOfCellByEditCell();
                    }
                });
            } while (false);
        }

        /// <summary>
        /// ボタンクリックイベントを発行し、イベント実行前のフォーカスを保持する。
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler? handler, EventArgs e, string? askMsg = null, Action<CargoReletPortItem?>? postEventAction = null)
        {
            // The do/while(false) lets a declined question break out before the try block, so
            // nothing is invoked, refreshed or focused in that case.
            do
            {
                if (askMsg != null && !this.ShowAsk(askMsg))
                {
                    break;
                }

                try
                {
                    // The current row and column are captured before the handler runs, because the
                    // handler may add, insert or remove rows.
                    var focusedItem = (CargoReletPortItem?)gcGridControl.CurrentItem;
                    var focusedColumn = (GridColumn)gcGridControl.CurrentColumn;

                    handler?.Invoke(this, e);

                    postEventAction?.Invoke(focusedItem);

                    // Restores the previous column if it can take focus in the row now focused;
                    // otherwise it falls back to the port column.
                    gcGridControl.CurrentColumn = this.IsGridFocusable(focusedColumn, tvTableView.FocusedRowHandle)
                                                ? focusedColumn
                                                : gcPort;
                }
                finally
                {
                    // The refresh and refocus run in finally, so the grid is redrawn and focused
                    // even when the handler throws.
                    gcGridControl.RefreshData();
                    gcGridControl.Focus();
                }
            } while (false);
        }

        /// <summary>
        /// ↑移動ボタンクリックイベント
        /// </summary>
        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);
        }

        /// <summary>
        /// ↓移動ボタンクリックイベント
        /// </summary>
        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// フォーカス移動アクション
        /// </summary>
        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Handles are turned into visible indexes, and the move handler receives those indexes
            // rather than handles. Moving down from focused handle 3 passes the visible indexes of
            // handles 3 and 4.
            var focusedRowIndex = gcGridControl.GetRowVisibleIndexByHandle(tvTableView.FocusedRowHandle);
            var newRowIndex = gcGridControl.GetRowVisibleIndexByHandle(newRowHandle);
            // When both handles resolve to the same visible index, there is nothing to move, so no
            // event is raised and the grid is not refreshed.
            if (focusedRowIndex == newRowIndex)
            {
                // フォーカス行に変更がなければ中断
                return;
            }
            // Set only after the handler returns normally, so a failed move leaves the focused row
            // where it was.
            bool closeEditor = false;
            try
            {
                focusedRowMoveHandler?.Invoke(this, new FocusedRowMoveEventArgs(focusedRowIndex, newRowIndex));
                closeEditor = true;
            }
            finally
            {
                gcGridControl.RefreshData();
                if (closeEditor)
                {
                    // 移動先の行にフォーカスを設定
                    tvTableView.FocusedRowHandle = newRowHandle;
                }
                gcGridControl.Focus();
                // Runs on every move attempt that reached the handler, including a failed one, so
                // the port time editor matches the current load direction.
                this.AlignPortTimeEditorSettingValueToReletPort(this.GetPortControlLoaddirection());
            }
        }

        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            e.AllowDrag = this.CanDragDrop(e.SourceRowHandle, e.SourceRow);
        }

        /// <summary>
        /// A row can be dragged or used as a drop target only if it is a CargoReletPortItem, is not
        /// at handle 0 or at VisibleRowCount - 1, and does not have DataOnly set to true. This
        /// keeps the first and last rows in place.
        /// </summary>
        private bool CanDragDrop(int rowHandle, object row)
        {
            var item = row as CargoReletPortItem;
            if (item is null)
            {
                return false;
            }
            else if (rowHandle == 0 || rowHandle == gcGridControl.VisibleRowCount - 1)
            {
                return false;
            }
            else
            {
                return item.DataOnly != true;
            }
        }

        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            // Drop targets use the same rule as drag sources, so nothing can be dropped onto the
            // first or last row.
            e.AllowDrop = this.CanDragDrop(e.TargetRowHandle, e.TargetRow);
            e.Handled = true;
        }

        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // A drop reuses the move-button path, moving the focused row to the target row's
            // position and refocusing it.
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void PortCellTooltip_Loaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;
            do
            {
                if (textBlock is null)
                {
                    break;
                }
                // Re-evaluates the tooltip's multi-bindings for Text and Visibility when it loads,
                // so they reflect the row's values at the moment it appears. A missing binding on
                // either property is skipped.
                var textMultiBindingExpression = BindingOperations.GetMultiBindingExpression(textBlock, TextBlock.TextProperty);
                if (textMultiBindingExpression is not null)
                {
                    textMultiBindingExpression.UpdateTarget();
                }
                var visibilityMultiBindingExpression = BindingOperations.GetMultiBindingExpression(textBlock, UIElement.VisibilityProperty);
                if (visibilityMultiBindingExpression is null)
                {
                    break;
                }
                else
                {
                    visibilityMultiBindingExpression.UpdateTarget();
                }
            } while (false);
        }

        /// <summary>
        /// 中抜港区分コンボボックス選択変更時イベントメソッド
        /// </summary>
        private void CbeRotationType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var comboBoxEdit = (PortSectionRotationTypeComboBoxEdit)sender;
            // Changes that do not come from an active editor are ignored, so values set in code
            // never trigger the warning or question.
            if (!comboBoxEdit.IsEditorActive)
            {
                return;
            }

            var selected = (CargoReletPortItem)gcGridControl.CurrentItem;
            do
            {
                // A value that is not a PortRotationType becomes null before IsNariai is applied.
                var originallyIsNariaiPort = (e.OldValue as PortRotationType?).IsNariai();
                var currentIsNariaiPort = (e.NewValue as PortRotationType?).IsNariai();

                // For a row that PortQControlUtils.IsNariaiPort accepts, changes that keep the
                // IsNariai result pass. Any change that flips it is warned about and cancelled.
                if (PortQControlUtils.IsNariaiPort(selected))
                {
                    // 中抜港の行は中抜港区分の変更不可
                    if (originallyIsNariaiPort == currentIsNariaiPort)
                    {
                        break;
                    }

                    this.ShowWarn(PortControlViewModelResource.CannotNariaiPortChangeInCargoReletPortItem);
                    this.CancelChanging(e);
                    return;
                }

                // 降揚明細が紐づいている中抜港から中抜港以外に変更する場合のみ確認する
                if (!(selected.LinkedOperation != null & originallyIsNariaiPort))
                {
                    break;
                }

                if (currentIsNariaiPort)
                {
                    break;
                }

                // 中抜港から変更すると降揚明細が紐づいている場合は一部値がクリアされる。
                if (!this.ShowAsk(PortControleResources.PortHocchakuDetailChangeConfirm, PortControleResources.NariaiPort))
                {
                    this.CancelChanging(e);
                }
            } while (false);
        }

        /// <summary>
        /// 天候要因掛目登録用のEditorのValueChangingのハンドリング
        /// </summary>
        private void PeWeatherFactor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var weatherFactorEdit = sender as WeatherFactorEdit;
            do
            {
                if (weatherFactorEdit is not { } itemEdit)
                {
                    break;
                }

                // エディタが編集中でもフォーカス中でもない場合はスキップ
                if (!itemEdit.IsEditorActive && !itemEdit.IsKeyboardFocusWithin)
                {
                    break;
                }

                // GridControl上でしか利用しないので、それ以外の利用とみなして処理終了
                if (itemEdit.DataContext is not EditGridCellData { } editGridCellData)
                {
                    break;
                }

                if (editGridCellData.Row is not CargoReletPortItem { } item)
                {
                    break;
                }

                // The question appears only for arrived rows that are not ideal setters; all other
                // rows change without a prompt.
                if (!PortQControlUtils.IsArrived(item))
                {
                    break;
                }

                if (PortQControlUtils.IsIdealSetter(item))
                {
                    break;
                }

                if (!this.ShowAsk(PortControlViewModelResource.NotAllowedFareValueChange))
                {
                    this.CancelChanging(e);
                }
            } while (false);
        }

        /// <summary>
        /// 速力登録用のEditorのValueChangingのハンドリング
        /// </summary>
        private void SeSpeed_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            var speedEdit = sender as GeneralSpinEdit;
            do
            {
                if (speedEdit is not { } itemEdit)
                {
                    break;
                }

                // エディタが編集中でない場合はスキップ
                if (!itemEdit.IsEditorActive)
                {
                    break;
                }

                // GridControl上でしか利用しないので、それ以外の利用とみなして処理終了
                if (itemEdit.DataContext is not EditGridCellData { } editGridCellData)
                {
                    break;
                }

                if (editGridCellData.Row is not CargoReletPortItem { } item)
                {
                    break;
                }

                // Same arrival and ideal-setter gating as the weather factor, but with the
                // fuel-related message.
                if (!PortQControlUtils.IsArrived(item))
                {
                    break;
                }

                if (PortQControlUtils.IsIdealSetter(item))
                {
                    break;
                }

                if (!this.ShowAsk(PortControlViewModelResource.NotAllowedFareFuelValueChange))
                {
                    this.CancelChanging(e);
                }
            } while (false);
        }

        /// <summary>
        /// 停泊時間(日)登録用のEditorのValueChangingのハンドリング
        /// </summary>
        private void SeIdle_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            var idleEdit = sender as GeneralSpinEdit;
            do
            {
                if (idleEdit is not { } itemEdit)
                {
                    break;
                }

                // エディタが編集中でもフォーカス中でもない場合はスキップ
                if (!itemEdit.IsEditorActive && !itemEdit.IsKeyboardFocusWithin)
                {
                    break;
                }

                // GridControl上でしか利用しないので、それ以外の利用とみなして処理終了
                if (itemEdit.DataContext is not EditGridCellData { } editGridCellData)
                {
                    break;
                }

                if (editGridCellData.Row is not CargoReletPortItem { } item)
                {
                    break;
                }

                // Idle days are guarded only for departed rows that are not nariai ports;
                // declining the question cancels the edit.
                if (!PortQControlUtils.IsDeparted(item))
                {
                    break;
                }

                if (PortQControlUtils.IsNariaiPort(item))
                {
                    break;
                }

                if (!this.ShowAsk(PortControlViewModelResource.NotAllowedFareValueChange))
                {
                    this.CancelChanging(e);
                }
            } while (false);
        }

        /// <summary>
        /// 荷役時間(日)登録用のEditorのValueChangingのハンドリング
        /// </summary>
        private void SeWork_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            var workEdit = sender as GeneralSpinEdit;
            do
            {
                if (workEdit is not { } itemEdit)
                {
                    break;
                }

                // エディタが編集中でもフォーカス中でもない場合はスキップ
                if (!itemEdit.IsEditorActive && !itemEdit.IsKeyboardFocusWithin)
                {
                    break;
                }

                // GridControl上でしか利用しないので、それ以外の利用とみなして処理終了
                if (itemEdit.DataContext is not EditGridCellData { } editGridCellData)
                {
                    break;
                }

                if (editGridCellData.Row is not CargoReletPortItem { } item)
                {
                    break;
                }

                // Uses the same departed and non-nariai rule and the same message as the idle-days
                // handler.
                if (!PortQControlUtils.IsDeparted(item))
                {
                    break;
                }

                if (PortQControlUtils.IsNariaiPort(item))
                {
                    break;
                }

                if (!this.ShowAsk(PortControlViewModelResource.NotAllowedFareValueChange))
                {
                    this.CancelChanging(e);
                }
            } while (false);
        }

        /// <summary>
        /// 寄港地セルの値変更をキャンセルします
        /// </summary>
        private void CancelChanging(EditValueChangingEventArgs e)
        {
            // Closing the editor, marking the event handled and setting IsCancel together discard
            // the pending value, so the cell keeps its previous value.
            this.tvTableView.CloseEditor();
            e.Handled = true;
            e.IsCancel = true;
        }

        /// <summary>
        /// 表サイズ変更イベントの発生をハンドリングします
        /// </summary>
        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The view height is split over the visible rows plus 2. For example, 600 with 10
            // visible rows gives 50, and with no visible rows it gives 300 instead of dividing by
            // zero.
            this.rowHeight = this.tvTableView.ActualHeight / (this.gcGridControl.VisibleRowCount + 2);
            this.UpdateLayout();
        }
    }
}
