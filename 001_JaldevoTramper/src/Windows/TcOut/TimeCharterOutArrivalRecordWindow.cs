/*
 * Drives a modal dialog that records a time-charter-out port arrival, relaying edits to the view
 * model held in DataContext and closing with a DialogResult. Three grids share the view model's
 * ReportBunkers slots: each bunker column's integer Tag indexes a slot, and an empty slot greys
 * out that column, blocks editing in the ROB grid and blanks the consumption grid. The supply grid
 * edits rows addressed by category plus position within that category. Keyboard handlers chain
 * focus forward and backward through arrival time, ROB grid, supply grid, distance, SECA and the
 * buttons. Each branch skips editors that are hidden or have nothing to edit.
 */
namespace Jaldevo.Tramper.Windows.TcOut
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using DevExpress.Utils;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Windows;
    using Jaldevo.Lib;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Monitor;
    using Jaldevo.Tramper.Types.TimeCharter;
    using Jaldevo.Tramper.ViewModel.Operation;
    using Jaldevo.Tramper.ViewModel.TcOut;
    using Jaldevo.Tramper.Windows.Operation;
    using Jaldevo.Types;

    public partial class TimeCharterOutArrivalRecordWindow : BaseWindow
    {
        /// <summary>
        /// Background for cells that cannot be used: empty bunker slots in both bunker grids, and
        /// unit price on marine supply rows.
        /// </summary>
        private readonly Brush blockedBrush = Brushes.Gainsboro;
        /// <summary>
        /// Background for values the user does not type: consumption cells with a chosen bunker,
        /// and the supply price column.
        /// </summary>
        private readonly Brush calculatedBrush = Brushes.LightGoldenrodYellow;

        /// <summary>
        /// BunkerType Combobox에 커서가 올라가 있는지 확인합니다.
        /// </summary>
        private bool isBunkerComboBoxFocused;
        /// <summary>
        /// Casting DataContext throws if the window's DataContext is not a
        /// TimeCharterOutArrivalRecordVM, so every handler here needs the view model to be set
        /// first.
        /// </summary>
        private TimeCharterOutArrivalRecordVM ViewModel => (TimeCharterOutArrivalRecordVM)DataContext;
        public TimeCharterOutPortItem PortItem => this.ViewModel.PortItem;
        #region [window event]
        #region [form event]
        private void WTimeCharterOutArrivalRecord_Loaded(object sender, RoutedEventArgs e)
        {
            // The title always names the current port. A suffix naming the previous port is
            // appended only when that port's display name is neither null nor empty.
            this.Title = LocalizedResources.GetMessage("TITLE_LOADED", this.PortItem.Port.GetDisplayFullName());

            TimeCharterOutPortItem previousPortItem = this.ViewModel.PreviousPortItem;
            string previousPortName = previousPortItem?.Port.GetDisplayFullName();
            if (string.IsNullOrEmpty(previousPortName)) return;

            // IsArrival picks the word that describes the previous port's report: "Arrival" when
            // true, "Anchored" when false.
            var title = this.PortItem.IsArrival ? "Arrival" : "Anchored";
            this.Title = string.Concat(this.Title, " - Report Of ", title, " In ", previousPortName, ")");
        }

        private void WTimeCharterOutArrivalRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Bunker combo boxes mark Escape as handled so it does not reach this handler and
            // close the whole window.
            if (e.Key == Key.Escape) this.Close();
        }
        #endregion

        #region [button event]
        private void BtnStay_Click(object sender, RoutedEventArgs e)
        {
            // Stay and Update share FixRecord. They differ only in the flag passed to SetUpdated:
            // Stay passes false, Update passes true, and OK passes none.
            this.FixRecord(false);
        }

        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            // Resetting the stay asks for confirmation but skips the validation and missing-bunker
            // checks, then closes the dialog as accepted.
            if (MessageWindow.ShowOKCancelWithLog(this, "MSG_RESET_STAY") == false) return;

            this.ViewModel.ResetStay();

            this.DialogResult = true;
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            this.FixRecord(true);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.FixRecord();
        }

        /// <summary>
        /// Closes the dialog only after three gates pass in order: view-model validation, then
        /// confirmation of any missing bunker figures, then the optional updated flag. With a null
        /// argument the updated state is left untouched. Setting DialogResult to true closes the
        /// modal window.
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            var result = this.ViewModel.GetValidationResult();

            if (result.Successful == false)
            {
                MessageWindow.ShowExceptionLog(this, result);
                return;
            }

            // A cancelled missing-bunker confirmation leaves the dialog open with nothing changed,
            // because SetUpdated has not been called yet.
            if (this.ConfirmChanged() == false) return;

            if (isUpdated != null) this.ViewModel.SetUpdated(isUpdated.Value);

            this.DialogResult = true;
        }

        /// <summary>
        /// Bunker가 Null 인 경우 Confirm창을 띄웁니다.
        /// </summary>
        /// <returns></returns>
        private bool ConfirmChanged()
        {
            // Builds up to two messages, one for bunkers lacking ROB and one for bunkers lacking
            // consumption. Each message lists the localized bunker names separated by commas.
            var confirms = new List<string>();
            IEnumerable<BunkerType> robBunkers = this.ViewModel.MissingRobBunkers;
            IEnumerable<BunkerType> consumptionBunkers = this.ViewModel.MissingConsumptionBunkers;

            if (robBunkers.Count() > 0)
            {
                confirms.Add(LocalizedResources.GetMessage("MSG_NO_INPUTED_ROB_INFORMATIONS", string.Join(", ", robBunkers.Select(item => LocalizedResources.Get(item.ToString())))));
            }

            if (consumptionBunkers.Count() > 0)
            {
                confirms.Add(LocalizedResources.GetMessage("MSG_NO_INPUTED_CONSUMPTION_INFORMATIONS", string.Join(", ", consumptionBunkers.Select(item => LocalizedResources.Get(item.ToString())))));
            }

            // With nothing missing, no prompt is shown and the record is accepted. Otherwise the
            // result depends on the user choosing OK.
            if (confirms.Count <= 0) return true;
            return MessageWindow.ShowOKCancelWithLog(this, "CONFIRM_INPUTED_INFO", string.Join(Environment.NewLine, confirms));
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void DeArrivalTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab order out of the arrival time goes to the ROB grid when any bunker slot is
            // filled, otherwise straight to the visible main button.
            UIElement nextFocusElement = this.GetRobButtonFocus();

            GlobalMethods.FocusChangeOnEnterKeyDown(this.deArrivalTime, e, this.btnCancel, nextFocusElement);
        }

        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            // Each bunker combo box carries its grid column in Tag. The column's own Tag gives the
            // ReportBunkers slot that the combo box edits.
            if (sender is not BunkerTypeComboBoxEdit editor || editor.Tag is not GridColumn focusedColumn) return;

            int? index = this.GetBunkerColumnIndex(focusedColumn);
            if (index == null) return;

            List<KeyValuePair<string, BunkerType>> items2 = new List<KeyValuePair<string, BunkerType>>();
            BunkerType[] values = EnumLib.GetValues<BunkerType>();

            // Offers each bunker type not already used in another slot, plus the type this slot
            // already holds. Example: with ReportBunkers [A, null, B], slot 1 lists every type
            // except A and B, and slot 0 lists every type except B.
            for (int sourceIndex = 0; sourceIndex < values.Length; sourceIndex++)
            {
                BunkerType sourceBunker = values[sourceIndex];
                if (this.ViewModel.ReportBunkers.Contains(sourceBunker) == false || this.ViewModel.ReportBunkers[index.Value] == sourceBunker)
                {
                    items2.Add(new KeyValuePair<string, BunkerType>(LocalizedResources.Get(sourceBunker.ToString()), sourceBunker));
                }
            }

            editor.ItemsSource = items2;
        }

        private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit editor || editor.Tag is not GridColumn focusedColumn) return;

            switch (e.Key)
            {
                // Swallowing Escape keeps the key from bubbling up to the window, which would
                // otherwise close.
                case Key.Escape:
                    e.Handled = true;
                    break;
                // Tab leaves the combo box and focuses the ROB cell under the same column, so the
                // user can type the quantity for the bunker just picked.
                case Key.Tab:
                    this.FocusRob(focusedColumn);
                    e.Handled = true;
                    break;
            }

            // Keys not consumed above are passed on by GlobalMethods.ForwardKeyDown.
            if (e.Handled == false) GlobalMethods.ForwardKeyDown(editor, e);
        }

        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit editor) return;
            // Only changes made while the user holds keyboard focus in the editor reach the view
            // model. Value changes from binding or refresh are ignored.
            if (editor.IsKeyboardFocusWithin == false) return;
            if (editor.Tag is not GridColumn focusedColumn) return;

            int? index = this.GetBunkerColumnIndex(focusedColumn);
            if (index == null) return;

            try
            {
                if (e.NewValue is BunkerType type)
                {
                    this.ViewModel.SetReportBunker(type, index.Value);
                }
                else if (e.NewValue == null)
                {
                    // A null new value clears the slot only when the old value was a real bunker
                    // type, so a null replacing null is not sent on.
                    if (e.OldValue is BunkerType) this.ViewModel.SetReportBunker(null, index.Value);
                }
            }
            catch (Exception exception)
            {
                // A view-model failure cancels the edit so the combo box keeps its old value. The
                // error is logged and not shown to the user.
                e.IsCancel = true;
                e.Handled = true;
                LogManager.GetLogger().Error(exception);
            }
            finally
            {
                // Runs on success and on failure. It moves focus to the matching ROB cell, whose
                // focusability has to be recomputed after the slot changed.
                this.FocusRob(focusedColumn);
            }
        }

        private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The flag lets TvRob_PreviewKeyDown skip grid navigation while a bunker combo box
            // inside the ROB area owns the keyboard.
            bool? isFocused = e.NewValue as bool?;

            if (isFocused == null) return;

            this.isBunkerComboBoxFocused = isFocused.Value;
        }

        /// <summary>
        /// Bunker columns are recognised by an integer Tag that indexes ReportBunkers. Any column
        /// with a missing or non-numeric Tag yields null and is skipped by every caller. Example:
        /// Tag "2" gives 2.
        /// </summary>
        private int? GetBunkerColumnIndex(ColumnBase column)
        {
            int index;
            string tag = column?.Tag?.ToString();

            if (int.TryParse(tag, out index) == false) return null;

            return index;
        }

        private void FocusRob(GridColumn column)
        {
            // Row handle 0 is always targeted, so this works only with the first ROB row.
            this.tvRob.FocusedRowHandle = 0;
            this.gRob.CurrentColumn = column;
            // Must run before the cell lookup so a column whose slot was just filled already
            // allows focus.
            this.ChangeRobFocusable();

            FrameworkElement cell = this.tvRob.GetCellElementByRowHandleAndColumn(this.tvRob.FocusedRowHandle, this.gRob.CurrentColumn);
            if (cell == null) return;

            cell.Focus();
        }
        #endregion

        #region [ControlEvent-ROB]
        /// <summary>
        /// Unbound bunker columns hold no data of their own: reads fetch the ROB of the slot's
        /// bunker from PortItem.Bunker, and an empty slot reads as null.
        /// </summary>
        private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            int? index = this.GetBunkerColumnIndex(e.Column);
            if (index == null) return;

            BunkerType? bunkerType = this.ViewModel.ReportBunkers[index.Value];

            if (e.IsGetData)
            {
                e.Value = bunkerType == null ? null : this.PortItem.Bunker.GetConsumption(bunkerType.Value).Rob;
                return;
            }

            if (e.IsSetData)
            {
                // The write is queued on the dispatcher, so SetRob runs after the grid's own
                // set-data handling has returned. The bunker type is captured now, when the event
                // fires.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    this.ViewModel.SetRob(bunkerType, e.Value as double?);
                }));
            }
        }

        private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeRobFocusable();
        }

        private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeRobFocusable();
        }

        private void ChangeRobFocusable()
        {
            // Enables focus and editing only on bunker columns whose slot holds a type. The grid's
            // current column or item changing re-applies this.
            IEnumerable<BunkerType?> robBunkers = this.ViewModel.ReportBunkers;

            if (robBunkers == null) return;

            using (IEnumerator<GridColumn> enumerator = this.gRob.Columns.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    GridColumn column = enumerator.Current;
                    int? index = this.GetBunkerColumnIndex(column);
                    if (index == null) continue;

                    // ElementAt assumes the Tag index is within ReportBunkers. A Tag past its end
                    // would throw here.
                    BunkerType? bunkerType = robBunkers.ElementAt(index.Value);
                    bool isSelected = bunkerType != null;
                    column.AllowFocus = isSelected;
                    column.AllowEditing = isSelected ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
        }

        private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            int? index = this.GetBunkerColumnIndex(e.Column);
            if (index == null) return;

            // Background and foreground are decided separately. Any other appearance property
            // keeps the grid's default.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                this.SetRobCellBackground(e, index.Value);
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty) this.SetRobCellForeground(e);
        }

        private void SetRobCellBackground(CustomCellAppearanceEventArgs e, int index)
        {
            BunkerType? bunkerType = this.ViewModel.ReportBunkers[index];
            // A null result leaves the default background on filled slots. Only empty slots are
            // painted with blockedBrush.
            e.Result = bunkerType != null ? null : this.blockedBrush;
            e.Handled = true;
        }

        private void SetRobCellForeground(CustomCellAppearanceEventArgs e)
        {
            double? value = this.gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
            // Negative ROB values are shown in red. Null and non-negative values keep the default
            // foreground.
            e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
            e.Handled = true;
        }

        private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // While a bunker combo box has focus, its own key handling takes precedence and the
            // grid does not move focus.
            if (this.isBunkerComboBoxFocused) return;

            UIElement nextElement = this.GetSupplyFocusElement();

            GlobalMethods.MoveGridControlFocus(this.tvRob, e, this.deArrivalTime, nextElement);
        }

        private UIElement GetRobButtonFocus()
        {
            // Used as the forward target from the arrival time. Once no slot is filled, the ROB
            // grid has nothing focusable, so it is skipped.
            if (this.ViewModel.ReportBunkers.Any(b => b != null)) return this.tvRob;

            return this.btnOk.IsVisible ? this.btnOk : this.btnStay;
        }
        #endregion

        #region [ControlEvent-SUPPLY]
        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var focusedColumn = this.gSupply.CurrentColumn;
            var editor = this.tvSupply.ActiveEditor as SpinEdit;

            // Enter counts only while a spin editor is active. Right and Left count only when the
            // caret sits at the end or start of the text, or when no spin editor is open, so arrow
            // keys still move the caret inside a value.
            bool isEnterKey = (e.Key == Key.Enter) &&
                editor != null;
            bool isTabKey = (e.Key == Key.Tab) &&
                e.KeyboardDevice.Modifiers != ModifierKeys.Shift;
            bool isRightKey = (e.Key == Key.Right) &&
                (editor == null || editor.SelectionStart == editor.Text.Length);
            bool isShiftTabKey = (e.Key == Key.Tab) &&
                e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
            bool isLeftKey = (e.Key == Key.Left) &&
                (editor == null || editor.SelectionStart == 0);

            if (isEnterKey || isTabKey || isRightKey)
            {
                // Moving forward past a row's last usable column wraps to the next row. Quantity
                // jumps to unit price directly.
                if (ReferenceEquals(focusedColumn, this.GetSupplyLastColumn()))
                {
                    this.MoveSupplyNext(e, isEnterKey, isTabKey);
                }
                else if (ReferenceEquals(focusedColumn, this.gcQuantity))
                {
                    this.gSupply.CurrentColumn = this.gcUnitPrice;
                    e.Handled = true;
                }
            }
            else if (isShiftTabKey || isLeftKey)
            {
                // Moving backward from the first column (account) goes to the previous row. Unit
                // price steps back to quantity.
                if (ReferenceEquals(focusedColumn, this.gcAccount))
                {
                    this.MoveSupplyPrevious(e);
                }
                else if (ReferenceEquals(focusedColumn, this.gcUnitPrice))
                {
                    this.gSupply.CurrentColumn = this.gcQuantity;
                    e.Handled = true;
                }
            }

            // Keys not consumed above fall through to generic grid navigation, which leads back to
            // the ROB grid or ahead to the element after supplies.
            if (e.Handled) return;

            UIElement nextElement = this.GetSupplyNextElement();

            GlobalMethods.MoveGridControlFocus(this.tvSupply, e, this.tvRob, nextElement);
        }

        private GridColumn GetSupplyLastColumn()
        {
            // Marine rows end at quantity because their unit price is blocked, blank and
            // redirected. All other rows, including when no row is current, end at unit price.
            var viewItem = this.gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;

            return viewItem != null && viewItem.Port.IsMarine ? this.gcQuantity : this.gcUnitPrice;
        }

        private void MoveSupplyNext(KeyEventArgs e, bool isEnterKey, bool isTabKey)
        {
            // Below the last row, focus wraps to the account column of the next row. On the last
            // row, Enter or Tab leaves the grid, while Right just moves to the next cell.
            if (this.tvSupply.IsLastRowFocused() == false)
            {
                this.gSupply.CurrentColumn = this.gcAccount;
                this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle + 1;
            }
            else if (isEnterKey || isTabKey)
            {
                this.GetSupplyNextElement().Focus();
            }
            else
            {
                this.tvSupply.MoveNextCell();
            }

            e.Handled = true;
        }

        private void MoveSupplyPrevious(KeyEventArgs e)
        {
            // On the first row the key is not handled, so TvSupply_PreviewKeyDown hands it to
            // generic grid navigation instead.
            if (this.tvSupply.IsFirstRowFocused()) return;

            this.gSupply.CurrentColumn = this.GetSupplyLastColumn();
            this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle - 1;
            e.Handled = true;
        }

        private UIElement GetSupplyFocusElement()
        {
            // A hidden or empty supply grid is skipped when moving forward from the ROB grid.
            if (this.tvSupply.IsVisible && this.tvSupply.HasVisibleRows) return this.tvSupply;

            return this.GetSupplyNextElement();
        }

        private UIElement GetSupplyNextElement()
        {
            // Supplies are followed by the distance editor when it is shown, otherwise by
            // whichever of OK and Stay is visible.
            if (this.gsDistance.IsVisible) return this.gsDistance;

            return this.btnOk.IsVisible ? this.btnOk : this.btnStay;
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.GSupplyFocusChanged();
        }

        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.GSupplyFocusChanged();
        }

        /// <summary>
        /// Keeps marine rows out of the blocked unit price column: landing there by row or column
        /// change moves the cursor back to quantity.
        /// </summary>
        private void GSupplyFocusChanged()
        {
            var viewItem = this.gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;

            if (viewItem == null) return;
            if (viewItem.Port.IsMarine == false) return;

            if (ReferenceEquals(this.gSupply.CurrentColumn, this.gcUnitPrice))
            {
                this.gSupply.CurrentColumn = this.gcQuantity;
            }
        }

        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var supply = (TimeCharterOutPortSupplyViewItem)e.Row;
            // View-model setters address supplies by category and position within that category,
            // not by grid row. Example: SupplyList [A1, B1, A2] and editing A2 gives category A,
            // index 1.
            int supplyIndex = this.ViewModel.SupplyList.Where(s => s.Category == supply.Category).ToList().IndexOf(supply);

            if (ReferenceEquals(e.Column, this.gcQuantity))
            {
                this.ViewModel.SetOperationSupplyQuantity(supply.Category, supplyIndex, (double?)e.Value);
            }
            else if (ReferenceEquals(e.Column, this.gcSupplyType))
            {
                this.ViewModel.SetOperationSupplyType(supply.Category, supplyIndex, (PortSupplyViewType)e.Value);
            }
            else if (ReferenceEquals(e.Column, this.gcUnitPrice))
            {
                this.ViewModel.SetOperationSupplyPrice(supply.Category, supplyIndex, (double?)e.Value);
            }

            // Focus is set back to the edited row after the view model has been updated.
            this.tvSupply.FocusedRowHandle = e.RowHandle;
        }

        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var viewItem = this.gSupply.GetRow(e.RowHandle) as TimeCharterOutPortSupplyViewItem;
            if (viewItem == null) return;
            // Only the background is customised. Marking the event handled for every other column
            // gives them a null, default background.
            if (e.Property != TextBlock.BackgroundProperty) return;

            if (ReferenceEquals(e.Column, this.gcUnitPrice))
            {
                e.Result = viewItem.Port.IsMarine ? this.blockedBrush : null;
            }
            else if (ReferenceEquals(e.Column, this.gcPrice))
            {
                e.Result = this.calculatedBrush;
            }
            e.Handled = true;
        }

        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            TimeCharterOutPortSupplyViewItem supply = (TimeCharterOutPortSupplyViewItem)this.gSupply.CurrentItem;
            // The same category-relative index as in TvSupply_CellValueChanged. Focus moves to the
            // account column before the row goes away.
            var supplyIndex = this.ViewModel.SupplyList.Where(s => s.Category == supply.Category).ToList().IndexOf(supply);

            this.gSupply.CurrentColumn = this.gcAccount;
            var curSupplyTableViewRow = this.tvSupply.FocusedRowHandle;

            this.ViewModel.RemoveSupply(supply.Category, supplyIndex);
            // Restoring the old row handle puts focus on whichever row now occupies the deleted
            // row's position.
            this.tvSupply.FocusedRowHandle = curSupplyTableViewRow;
        }

        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            var curSupplyTableViewRow = this.tvSupply.FocusedRowHandle;
            var supply = (TimeCharterOutPortSupplyViewItem)this.gSupply.CurrentItem;

            // The new supply takes the category of the current row. Focus then goes to the account
            // column of the row after the one that was current.
            this.ViewModel.AddSupply(supply.Category);
            this.gSupply.CurrentColumn = this.gcAccount;
            this.tvSupply.FocusedRowHandle = curSupplyTableViewRow + 1;
        }

        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ReferenceEquals(e.Column, this.gcUnitPrice))
            {
                var viewItem = e.Row as TimeCharterOutPortSupplyViewItem;
                if (viewItem != null && viewItem.Port.IsMarine)
                {
                    // Marine rows show no unit price. The price cell shows a localized label
                    // instead of a computed amount.
                    e.DisplayText = string.Empty;
                }
            }
            else if (ReferenceEquals(e.Column, this.gcPrice))
            {
                var viewItem = e.Row as TimeCharterOutPortSupplyViewItem;
                if (viewItem != null && viewItem.Port.IsMarine)
                {
                    e.DisplayText = LocalizedResources.Get("LABEL_SUPPLY_PRICE_VIEW");
                }
            }
            else if (ReferenceEquals(e.Column, this.gcBunkerTypeName) == true)
            {
                // The bunker type name column holds the enum value, shown through its localized
                // text.
                e.DisplayText = LocalizedResources.Get(e.Value.ToString());
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            var supply = this.gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;
            if (supply == null) return;

            // The account code and name chosen in the editor go to the current row, addressed by
            // category and category-relative index.
            var supplyIndex = this.ViewModel.SupplyList.Where(s => s.Category == supply.Category).ToList().IndexOf(supply);

            this.ViewModel.SetOperationSupplyAccount(supply.Category, supplyIndex, e.Code, e.Name);
        }
        #endregion

        #region [ControlEvent-TCONSUMPTION]

        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // 항목을 선택하지 않은 ROB의 TCONSUMPTION가 계산되는것을 방지
            int? index = this.GetBunkerColumnIndex(e.Column);
            if (index == null) return;

            var bunkerType = this.ViewModel.ReportBunkers[index.Value];

            if (e.IsGetData == true)
            {
                // Empty slots yield 0 rather than null. Otherwise the value is the total
                // consumption of the slot's bunker from PortItem.Bunker.
                e.Value = bunkerType == null
                          ? 0d
                          : this.PortItem.Bunker.GetConsumption(bunkerType.Value).Consumption.Total;
            }
        }

        private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // 항목을 선택하지 않은 ROB의 TCONSUMPTION가 계산되는것을 방지
            int? index = this.GetBunkerColumnIndex(e.Column);
            if (index == null) return;

            if (this.ViewModel.ReportBunkers[index.Value] == null)
            {
                // Blanks the text of empty slots so the 0 supplied for them is never displayed.
                e.DisplayText = null;
            }
        }

        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            int? index = this.GetBunkerColumnIndex(e.Column);
            if (index == null) return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                this.SetConsumptionCellBackground(e, index.Value);
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty) this.SetConsumptionCellForeground(e);
        }

        private void SetConsumptionCellBackground(CustomCellAppearanceEventArgs e, int index)
        {
            BunkerType? bunkerType = this.ViewModel.ReportBunkers[index];
            // Unlike ROB cells, filled consumption cells are painted as calculated, since the
            // values are read only. Empty slots are blocked.
            e.Result = bunkerType != null ? this.calculatedBrush : this.blockedBrush;
            e.Handled = true;
        }

        private void SetConsumptionCellForeground(CustomCellAppearanceEventArgs e)
        {
            double? value = this.gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
            e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
            e.Handled = true;
        }
        #endregion

        #region [control event - DISTANCE]
        private void GsDistance_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Moving backward from distance goes to the last editable grid area. Moving forward
            // goes to SECA.
            GlobalMethods.MoveButtonFocus(
                this.gsDistance,
                e,
                () => this.FocusBeforeDistance(),
                () => this.gsSeca.Focus());
        }

        private void GsDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // As with the bunker combo boxes, only values typed while the editor holds keyboard
            // focus are sent to the view model.
            if (this.gsDistance.IsKeyboardFocusWithin == false) return;

            try
            {
                this.ViewModel.SetDistance((double?)e.NewValue);
            }
            catch (Exception exception)
            {
                // A rejected distance is cancelled and the error is shown to the user, not just
                // logged.
                e.IsCancel = true;
                e.Handled = true;
                MessageWindow.ShowExceptionLog(this, exception);
            }
        }

        private void FocusBeforeDistance()
        {
            // Backward target from distance: the last row and last usable column of the supply
            // grid if it has visible rows. Failing that, the last ROB cell if any slot is filled.
            // Otherwise the arrival time editor.
            if (this.tvSupply.IsVisible && this.tvSupply.HasVisibleRows)
            {
                this.tvSupply.MoveLastRow();
                this.gSupply.CurrentColumn = this.GetSupplyLastColumn();
                this.tvSupply.Focus();
                return;
            }

            if (this.ViewModel.ReportBunkers.Any(b => b != null))
            {
                this.tvRob.MoveLastRow();
                this.gRob.CurrentColumn = this.tvRob.LastVisibleColumn;
                this.tvRob.Focus();
                return;
            }

            this.deArrivalTime.Focus();
        }
        #endregion

        #region [control event - SECA]
        private void GsSeca_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The forward target is the visible main button: OK when shown, otherwise Stay.
            UIElement element = this.btnOk.IsVisible ? this.btnOk : this.btnStay;

            GlobalMethods.FocusChangeOnEnterKeyDown(this.gsSeca, e, this.gsDistance, element);
        }

        private void GsSeca_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (this.gsSeca.IsKeyboardFocusWithin == false) return;

            try
            {
                // The same rule as for distance: user-typed values only, with a rejected value
                // cancelled and the error shown.
                this.ViewModel.SetSeca((double?)e.NewValue);
            }
            catch (Exception exception)
            {
                e.IsCancel = true;
                MessageWindow.ShowExceptionLog(this, exception);
                e.Handled = true;
            }
        }
        #endregion

        #region [control event - BUTTON]
        private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is left to the button itself. Only other keys move focus between the buttons.
            if (e.Key == Key.Enter) return;

            GlobalMethods.MoveButtonFocus(
                this.btnStay,
                e,
                () => this.FocusBeforeButtons(),
                () => this.btnResetStay.Focus());
        }

        private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) return;

            GlobalMethods.MoveButtonFocus(
                this.btnResetStay,
                e,
                () => this.btnStay.Focus(),
                () => this.btnUpdate.Focus());
        }

        private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) return;

            // Passes Stay as the previous target and Cancel as the next, both through
            // FocusChangeOnEnterKeyDown.
            GlobalMethods.FocusChangeOnEnterKeyDown(this.btnUpdate, e, this.btnStay, this.btnCancel);
        }

        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) return;

            GlobalMethods.MoveButtonFocus(
                    this.btnOk,
                    e,
                    () => this.FocusBeforeButtons(),
                    () => this.btnCancel.Focus());
        }

        private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter) return;

            // Forward from Cancel wraps to the first field: the arrival time when no bunker slot
            // is filled, otherwise the ROB grid. The backward target is OK, or Update when OK is
            // hidden.
            SimpleButton mainButton = this.btnOk.IsVisible ? this.btnOk : this.btnUpdate;
            UIElement lastElement = !this.ViewModel.ReportBunkers.Any(b => b != null) ? this.deArrivalTime : (UIElement)this.tvRob;

            GlobalMethods.FocusChangeOnEnterKeyDown(this.btnCancel, e, mainButton, lastElement);
        }

        /// <summary>
        /// Backward from the main buttons: SECA if visible, then distance, then the same chain used
        /// before distance.
        /// </summary>
        private void FocusBeforeButtons()
        {
            if (this.gsSeca.IsVisible)
            {
                this.gsSeca.Focus();
                return;
            }

            if (this.gsDistance.IsVisible)
            {
                this.gsDistance.Focus();
                return;
            }

            this.FocusBeforeDistance();
        }
        #endregion

        #region [combo box edit event]
        private void CbeSupplyType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is not PopupBaseEdit editor) return;

            // Selecting the editor's text on activation lets typing replace the current supply
            // type.
            editor.SelectAll();
        }

        /// <summary>
        /// SupplyType ComboBox 변경 시
        /// </summary>
        private void CbeSupplyType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Choosing a supply type moves on to the account column of the next row and refreshes
            // the grid. On the last row, focus leaves the grid.
            if (this.tvSupply.IsLastRowFocused() == false)
            {
                this.gSupply.CurrentColumn = this.gcAccount;
                this.tvSupply.MoveNextRow();
                this.gSupply.RefreshData();
                return;
            }

            this.GetSupplyNextElement().Focus();
        }
        #endregion

        private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The import window is built under the loading indicator, anchored to this window's
            // top-right corner with a small offset. Its last argument is true only when no arrival
            // time is set yet.
            ImportCaptainReportWindow window = this.ldLoading.ShowWaiting(
                () => new ImportCaptainReportWindow(
                    new WindowPosition(this, this.GetWindowPosition(this.ActualWidth - 12, 28), WindowPositionType.TopRight),
                    this.ViewModel.OperationWorkbook,
                    this.ViewModel.TimeZoneData,
                    this.ViewModel.PortItem.Port,
                    this.ViewModel.ArrivalTime,
                    this.ViewModel.FromDate,
                    typeof(ArrivalReport),
                    this.ViewModel.ArrivalTime == null));

            // The callback applies the report to the view model, then copies PortItem.ArrivalTime
            // back into the editor and refreshes all three grids so they show the imported values.
            bool? result = window.ShowDialog(() =>
            {
                this.ViewModel.ImportCaptainReport(window.Report);
                this.deArrivalTime.EditValue = this.PortItem.ArrivalTime;
                this.gRob.RefreshData();
                this.gSupply.RefreshData();
                this.gConsumption.RefreshData();
            });

            if (result != true) return;

            Dictionary<BunkerType, double> reportRob = window.Report.Rob;
            // After a confirmed import, lists the bunkers with a non-zero ROB in the report that
            // have no slot here. Example: Rob {X: 120, Y: 0} with slots [Z, null] warns about X
            // only; Y is skipped because its value is zero.
            IEnumerable<BunkerType> missingBunkers = reportRob.Keys
                .Where(b => reportRob[b] != 0)
                .Where(reportBunker => this.ViewModel.ReportBunkers.Contains(reportBunker) == false);

            if (missingBunkers.Any())
            {
                MessageWindow.ShowWarning(this, "WRN_REPORT_BUNKERS_NOT_IN_ROB", string.Join(", ", missingBunkers.Select(b => LocalizedResources.Get(b.ToString()))));
            }
        }

        #region [control event - IMPORT SIMULATION]
        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            // When CanImportSimulation is false, the user is told and nothing else happens.
            // Otherwise the overwrite of existing supplies needs confirmation first.
            if (this.ViewModel.CanImportSimulation == false)
            {
                MessageWindow.ShowInformation(this, "WRN_CANNOT_IMPORT_SIMULATION");
                return;
            }

            var result = MessageWindow.ShowOKCancelWithLog(this, "CONFIRM_IMPORT_SIMULATION_OVERWRITE");
            if (result == false) return;

            this.ViewModel.ImportBunkerSimulatorResult();
        }
        #endregion
        #endregion

        #region [import distance event]
        private void BtnImportDistance_Click(object sender, RoutedEventArgs e)
        {
            // The import runs behind the window's waiting indicator.
            this.ShowWaiting(() => this.ViewModel.ImportDistances(), null);
        }

        private void BtnImportAisBasedDistance_Click(object sender, RoutedEventArgs e)
        {
            // Closes the drop-down holding this choice before the waiting indicator starts.
            this.ddbImportDistance.IsPopupOpen = false;

            this.ShowWaiting(() => this.ViewModel.ImportAisBasedDistance(), null);
        }

        private void BtnImportNetapsDistance_Click(object sender, RoutedEventArgs e)
        {
            this.ddbImportDistance.IsPopupOpen = false;

            this.ShowWaiting(() => this.ViewModel.ImportDistances(), null);
        }
        #endregion
    }
}
