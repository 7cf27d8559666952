/*
 * A WPF dialog that edits one port call of a time-charter-out rotation: its departure time, port
 * stay hours, remaining-on-board (ROB) fuel per bunker column, supply rows and consumption. The
 * constructor picks the port item by index and hands the rotation and workbook to the view model.
 * Grid events then turn each edit into a view-model call, keyed either by a bunker column index or
 * by a supply row's position among rows of the same bunker type. The view model's
 * CurrentBunkerTypes list is the shared state: each bunker column's Tag indexes into it, and a
 * null slot greys the column out and blocks editing. Key handlers chain focus through the editors
 * and buttons, and the confirm buttons close with DialogResult true only after FixRecord succeeds
 * and any bunker-type loss is confirmed.
 */
namespace Jaldevo.Tramper.Windows.TcOut
{
#region Using Directives

using Jaldevo.Lib;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.TcOut;
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using DevExpress.Utils;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using Jaldevo.Tramper.Dialogs;
using System.Windows.Controls;
using Jaldevo.Tramper.Dialogs.Balancing;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Types;

#endregion Using Directives

/// <summary>
/// 出港活动内容编辑窗口
/// </summary>
public partial class TimeCharterOutDepartureRecordWindow : BaseWindow
{
    #region ViewModel

    /// <summary>
    /// ViewModel
    /// </summary>
    private TimeCharterOutDepartureRecordVM ViewModel => (TimeCharterOutDepartureRecordVM)DataContext;

    /// <summary>
    /// The port item being edited; the unbound ROB and consumption columns read per-bunker values
    /// from its Bunkers dictionary.
    /// </summary>
    public TimeCharterOutPortItem PortItem => ViewModel.PortItem;

    #endregion ViewModel

    /// <summary>
    /// Looked up once at construction; marks cells that cannot be edited, such as an empty bunker
    /// slot or the unit price of an owner's-account supply.
    /// </summary>
    private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("BlockedCellBrush");
    /// <summary>
    /// Marks cells whose values are derived rather than typed, such as supply price and
    /// consumption.
    /// </summary>
    private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedCellBrush");

    #region Init

    /// <summary>
    /// ViewModel casts DataContext, so DataContext must already hold a
    /// TimeCharterOutDepartureRecordVM when Init is called after InitializeComponent.
    /// </summary>
    public TimeCharterOutDepartureRecordWindow(
        TimeCharterOutPortRotationVM rotationVM,
        OperationWorkbook workbook,
        int portIndex,
        bool isReadOnly,
        WindowPosition windowPosition)
    {
        InitializeComponent();

        // ElementAt throws for an out-of-range portIndex; this item is read directly from the
        // rotation only to set the initial button states below.
        var portItem = rotationVM.PortItems.ElementAt(portIndex);
        ViewModel.Init(rotationVM, workbook, portIndex, isReadOnly);

        windowPosition.Fit(this);
        // Reset is offered only when the port's stay has been reset before.
        btnResetStay.IsEnabled = portItem.HasStayResetted;
        // Importing supply from the bunker simulator is hidden for an off-hire port.
        btnImportSupplyFromBunkerSimulator.Visibility = portItem.IsOffHire ? Visibility.Collapsed : Visibility.Visible;
    }

    private void WTimeCharterOutDepartureRecord_Loaded(object sender, RoutedEventArgs e)
    {
        // The title is formatted from the port name and the port's sequence in the rotation.
        this.SetTitle(string.Format(rChineseCn.WTC_CARGO_OLADING_DSCHARGING_MEMO, ViewModel.PortItem.Port.Name, ViewModel.PortItem.Sequence));
    }

    private void WTimeCharterOutDepartureRecord_KeyDown(object sender, KeyEventArgs e)
    {
        // Closing here leaves DialogResult unset, so ShowDialog returns false just as with Cancel.
        if (e.Key == Key.Escape)
            Close();
    }

    #endregion Init

    #region Click events

    /// <summary>
    /// Stay, Update and Ok share FixRecord: Stay passes false, Update passes true, and Ok passes
    /// nothing, so only Ok skips UpdateNextPort.
    /// </summary>
    private void BtnStay_Click(object sender, RoutedEventArgs e) => FixRecord(false);

    /// <summary>
    /// After the reset the dialog closes as accepted without running FixRecord or the bunker-type
    /// confirmation.
    /// </summary>
    private void BtnResetStay_Click(object sender, RoutedEventArgs e)
    {
        if (!this.Confirm(rChineseCn.WTS_ARE_YOU_SURE_TO_RESET_STAY_TYPE))
            return;

        ViewModel.ResetStay();

        DialogResult = true;
    }

    private void BtnUpdate_Click(object sender, RoutedEventArgs e) => FixRecord(true);

    private void BtnOk_Click(object sender, RoutedEventArgs e) => FixRecord();

    /// <summary>
    /// Order matters: the view model validates and applies first, then the user confirms any
    /// bunker-type loss, then the next port is updated, and only then does the dialog close.
    /// </summary>
    private void FixRecord(bool? isUpdated = null)
    {
        var result = ViewModel.FixRecord();
        if (!result.IsSuccess)
        {
            // A failed result is shown and the window stays open for correction.
            this.ShowResult(result);
            return;
        }

        // Declining the prompt keeps the window open, and the next port is not updated.
        if (ConfirmChanged() == false)
            return;

        // Only the Stay and Update buttons pass a value; Ok leaves the next port alone.
        if (isUpdated.HasValue)
            ViewModel.UpdateNextPort(isUpdated.Value);

        DialogResult = true;
    }

    /// <summary>
    /// Collects up to three message lines, one for each kind of bunker-type change the view model
    /// reports, and asks a single confirmation listing them all. For example, two types in the ROB
    /// list produce one line with both names upper-cased and joined by ", ". When all three lists
    /// are empty it returns true without asking.
    /// </summary>
    private bool ConfirmChanged()
    {
        var bunkerTypesInRob = ViewModel.ReportBunkerTypesInRob();
        var bunkerTypesNoContentInRob = ViewModel.NoContentBunkerTypesInRob();
        var bunkerTypesWithContentInConsumption = ViewModel.BunkerTypesWithContentInConsumption();

        var messageBuilders = new List<string>();
        if (bunkerTypesInRob.Count() > 0)
            messageBuilders.Add(string.Format(rChineseCn.WTS_CHANGED_BUNKER_TYPES_IN_ROB, string.Join(", ", bunkerTypesInRob.Select(item => item.ToString().ToUpper()))));

        if (bunkerTypesNoContentInRob.Count() > 0)
            messageBuilders.Add(string.Format(rChineseCn.WTS_CHANGED_BUNKER_TYPES_NO_CONTENT_IN_ROB, string.Join(", ", bunkerTypesNoContentInRob.Select(item => item.ToString().ToUpper()))));

        if (bunkerTypesWithContentInConsumption.Count() > 0)
            messageBuilders.Add(string.Format(rChineseCn.WTS_CHANGED_BUNKER_TYPES_WITH_CONTENT_IN_CONSUMPTION, string.Join(", ", bunkerTypesWithContentInConsumption.Select(item => item.ToString().ToUpper()))));

        // The message lines are joined with CRLF into one prompt argument.
        return messageBuilders.Count <= 0 || this.Confirm(rChineseCn.WTS_CHANGED_BUNKER_TYPES_LOST_PROMPT, string.Join("\r\n", messageBuilders));
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

    #endregion Click events

    #region Departure time

    /// <summary>
    /// Enter/Tab moves forward to the first editor that is available; the backward target wraps
    /// round to Cancel.
    /// </summary>
    private void DeDepartureTime_KeyDown(object sender, KeyEventArgs e)
    {
        UIElement next()
        {
            // Order of preference: the port stay grid if shown, then the ROB grid if any bunker
            // slot has a type, then Ok if visible, otherwise Stay.
            if (tvPortStay.IsVisible)
                return tvPortStay;
            if (ViewModel.CurrentBunkerTypes.Any(b => b.HasValue))
                return tvRob;
            if (btnOk.IsVisible)
                return btnOk;
            return btnStay;
        }

        deDepartureTime.SwitchFocus(e, btnCancel, next());
    }

    #endregion Departure time

    #region Port Stay

    private void TvPortStay_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        UIElement next()
        {
            if (ViewModel.CurrentBunkerTypes.Any(b => b.HasValue))
                return tvRob;
            if (btnOk.IsVisible)
                return btnOk;
            return btnStay;
        }

        tvPortStay.SwitchFocus(e, deDepartureTime, next());
    }

    /// <summary>
    /// Only the idle and work columns are forwarded; the cast expects the grid to deliver a
    /// nullable double.
    /// </summary>
    private void TvPortStay_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column == gcIdle)
            ViewModel.IdleHour = (double?)e.Value;
        else if (e.Column == gcWork)
            ViewModel.WorkHour = (double?)e.Value;
    }

    #endregion Port Stay

    #region ROB

    /// <summary>
    /// Rebuilds the drop-down each time it opens, listing every BunkerType not already used by
    /// another column plus this column's own type, so no type can fill two slots. For example, if
    /// slots 0 and 2 hold two types and slot 1 is empty, opening column 1 lists all types except
    /// those two, while column 0 also lists its own.
    /// </summary>
    private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
    {
        if (sender is not BunkerTypeComboBoxEdit editor)
            return;
        // The combo box must sit directly in a GridColumn whose Tag is a slot index; otherwise no
        // list is built.
        if (editor.Parent is not GridColumn column) return;

        var index = GetBunkerColumnIndex(column);
        if (index is null) return;

        var result = new List<KeyValuePair<string, BunkerType>>();
        var bunkerTypes = EnumLib.GetValues<BunkerType>();
        for (int i = 0; i < bunkerTypes.Length; i++)
        {
            var type = bunkerTypes[i];
            if (!ViewModel.CurrentBunkerTypes.Contains(type) || ViewModel.CurrentBunkerTypes[(int)index] == type)
            {
                result.Add(new(type.ToString().ToUpper(), type));
            }
        }
        editor.ItemsSource = result;
    }

    private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
    {
        if (sender is not BunkerTypeComboBoxEdit editor)
            return;
        if (editor.Parent is not GridColumn column) return;

        // Escape is marked handled so it does not bubble to the window's KeyDown handler and close
        // the dialog.
        if (e.Key == Key.Escape)
        {
            e.Handled = true;
        }
        else if (e.Key == Key.Tab)
        {
            // Tab puts focus back on the ROB cell under this column instead of leaving the grid.
            FocusRob(column);
            e.Handled = true;
        }

        if (!e.Handled)
            editor.ForwardKeyDown(e);
    }

    private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
    {
        // Reacts only while the user has keyboard focus in the editor, so value changes caused by
        // refreshes or code do not call the view model again.
        if (sender is not BunkerTypeComboBoxEdit editor || !editor.IsKeyboardFocusWithin)
            return;
        if (editor.Parent is not GridColumn column) return;
        if (GetBunkerColumnIndex(column) is not int index) return;

        try
        {
            if (e.NewValue is BunkerType type)
            {
                ViewModel.BunkerTypeChanged(type, index);
            }
            else if (e.NewValue is null && e.OldValue is BunkerType)
            {
                ViewModel.BunkerTypeChanged(null, index);
            }
        }
        catch (Exception ex)
        {
            // A failing view-model update cancels the edit so the combo box keeps its old type;
            // the exception is logged rather than shown.
            e.IsCancel = true;
            e.Handled = true;
            App.Logger.LogException(ex);
        }
        finally
        {
            // Runs on success and on failure, so focus returns to the ROB cell of this column.
            FocusRob(column);
        }
    }

    /// <summary>
    /// Set while keyboard focus is inside a bunker-type combo box; TvRob_PreviewKeyDown then leaves
    /// keys to the combo box instead of moving focus.
    /// </summary>
    bool isBunkerComboBoxFocused = false;
    private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue is not bool) return;
        isBunkerComboBoxFocused = (bool)e.NewValue;
    }

    /// <summary>
    /// The ROB grid is driven at row handle 0. Focusable flags are recomputed before focusing, so a
    /// column whose slot was just filled can take focus. Nothing is focused if the cell element is
    /// not realized.
    /// </summary>
    private void FocusRob(GridColumn column)
    {
        this.tvRob.FocusedRowHandle = 0;
        this.gRob.CurrentColumn = column;
        this.ChangeRobFocusable();

        var cell = tvRob.GetCellElementByRowHandleAndColumn(tvRob.FocusedRowHandle, gRob.CurrentColumn);
        if (cell is null)
            return;
        Keyboard.Focus(cell);
    }

    /// <summary>
    /// Unbound ROB columns: a read returns the slot type's Rob, or null for an empty slot. A write
    /// is queued through the dispatcher rather than applied inside the grid's callback; the type is
    /// captured before queuing.
    /// </summary>
    private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
    {
        var index = GetBunkerColumnIndex(e.Column);
        if (index is null) return;

        var bunkerType = ViewModel.CurrentBunkerTypes[(int)index];
        if (e.IsGetData)
        {
            e.Value = bunkerType is null ? null : PortItem.Bunkers[bunkerType.Value].Rob;
        }
        else if (e.IsSetData)
        {
            this.Dispatcher.BeginIdleAction(() =>
            {
                this.ViewModel.RobSupplyChanged(bunkerType, e.Value as double?);
            });
        }
    }

    /// <summary>
    /// Reads the column Tag as a bunker slot index; for example, Tag "2" yields 2. A null column, a
    /// missing Tag or a non-integer Tag yields null, which callers treat as "not a bunker column".
    /// </summary>
    private int? GetBunkerColumnIndex(ColumnBase column)
    {
        var fieldName = column is null ? null : column.Tag?.ToString();
        if (!int.TryParse(fieldName, out var result))
            return null;
        return result;
    }

    private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
    {
        this.ChangeRobFocusable();
    }

    private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
        this.ChangeRobFocusable();
    }

    /// <summary>
    /// For every bunker column, focus and editing are turned on only when its slot holds a type.
    /// ElementAt throws if a Tag index exceeds the list, and nothing changes while the list is
    /// null.
    /// </summary>
    private void ChangeRobFocusable()
    {
        var allowFocus = false;
        BunkerType? bunkerType = null;
        var bunkerTypes = ViewModel.CurrentBunkerTypes;
        if (bunkerTypes is null)
            return;
        foreach (var gridColmun in gRob.Columns)
        {
            var index = this.GetBunkerColumnIndex(gridColmun);
            if (index is null)
                continue;

            bunkerType = bunkerTypes.ElementAt((int)index);
            allowFocus = bunkerType != null;
            gridColmun.AllowFocus = allowFocus;
            gridColmun.AllowEditing = allowFocus ? DefaultBoolean.True : DefaultBoolean.False;
        }
    }

    /// <summary>
    /// Bunker columns only: an empty slot gets the blocked background and negative ROB is drawn in
    /// red. For example, -3.5 is shown red while 0 is not.
    /// </summary>
    private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        if (GetBunkerColumnIndex(e.Column) is int index)
        {
            void setBackground()
            {
                var bunkerType = ViewModel.CurrentBunkerTypes[index];
                e.Result = bunkerType is null ? this.blockedBrush : null;
                e.Handled = true;
            }

            void setForeground()
            {
                var value = gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }

            if (e.Property == TextBlock.BackgroundProperty)
                setBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                setForeground();
        }
    }

    private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // While a bunker-type combo box has focus, arrow and Tab keys belong to it.
        if (isBunkerComboBoxFocused)
            return;
        // The backward target is the port stay grid if shown, otherwise the departure time.
        UIElement stay()
        {
            if (tvPortStay.IsVisible)
                return tvPortStay;
            return deDepartureTime;
        }
        UIElement next()
        {
            // The forward target is the supply grid only when it is shown and has rows, then Ok or
            // Stay.
            if (tvSupply.IsVisible && tvSupply.HasRows)
                return tvSupply;
            if (btnOk.IsVisible)
                return btnOk;
            return btnStay;
        }

        tvRob.SwitchFocus(e, stay(), next());
    }

    #endregion ROB

    #region Supply

    /// <summary>
    /// Custom navigation inside the supply grid. A row's last editable column is unit price, or
    /// quantity for an owner's-account row. Enter counts only while a SpinEdit is active, and
    /// Right/Left count only with no editor or with the caret at the text end or start. Keys not
    /// handled here fall through to SwitchFocus, between the ROB grid and Ok or Stay.
    /// </summary>
    private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        var currentColumn = this.gSupply.CurrentColumn;
        var editor = this.tvSupply.ActiveEditor as SpinEdit;
        bool isEnterKey = e.Key == Key.Enter && editor is not null;
        bool isTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift;
        bool isRightKeyAtEnd = e.Key == Key.Right && (editor is null || editor.SelectionStart == editor.Text.Length);
        bool isReverseTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
        bool isLeftKeyAtStart = e.Key == Key.Left && (editor is null || editor.SelectionStart == 0);

        GridColumn lastColumn()
        {
            var viewItem = this.gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;
            // Assumes a current supply row exists; the null-forgiving operator suppresses the
            // check.
            return viewItem!.Supply.IsOwnerAccount ? this.gcQuantity : this.gcUnitPrice;
        }

        // Not on the last row: move to the next row's account column. Last row with Enter/Tab:
        // leave for Ok or Stay. Last row with Right: only close the editor.
        void moveNext()
        {
            if (!this.tvSupply.IsLastRow)
            {
                this.gSupply.CurrentColumn = this.gcAccount;
                this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle + 1;
            }
            else if (isEnterKey || isTabKey)
            {
                if (this.btnOk.IsVisible)
                    this.btnOk.Focus();
                else
                    this.btnStay.Focus();
            }
            else
            {
                this.tvSupply.CloseEditor();
            }
            e.Handled = true;
        }

        // On the first row nothing is handled, so the key falls through to SwitchFocus and may
        // move back to the ROB grid.
        void movePrevious()
        {
            if (this.tvSupply.IsFirstRow)
                return;
            // Backward movement lands on the previous row's last column, which depends on the
            // current row's account type.
            this.gSupply.CurrentColumn = lastColumn();
            this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle - 1;
            e.Handled = true;
        }

        if (isEnterKey || isTabKey || isRightKeyAtEnd)
        {
            if (lastColumn() == currentColumn)
            {
                moveNext();
            }
            else if (currentColumn == this.gcQuantity)
            {
                this.gSupply.CurrentColumn = this.gcUnitPrice;
                e.Handled = true;
            }
        }
        else if (isReverseTabKey || isLeftKeyAtStart)
        {
            if (currentColumn == this.gcAccount)
            {
                movePrevious();
            }
            else if (currentColumn == this.gcUnitPrice)
            {
                this.gSupply.CurrentColumn = this.gcQuantity;
                e.Handled = true;
            }
        }

        if (e.Handled)
            return;

        UIElement next = this.btnOk.IsVisible ? this.btnOk : this.btnStay;
        tvSupply.SwitchFocus(e, tvRob, next);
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
    /// Owner's-account rows have no editable unit price, so focus landing there is moved back to
    /// quantity.
    /// </summary>
    private void GSupplyFocusChanged()
    {
        if (this.gSupply.CurrentItem is TimeCharterOutPortSupplyViewItem viewItem)
        {
            if (viewItem.Supply.IsOwnerAccount)
            {
                if (this.tvSupply.Grid.CurrentColumn == this.gcUnitPrice)
                {
                    this.tvSupply.Grid.CurrentColumn = this.gcQuantity;
                }
            }
        }
    }

    /// <summary>
    /// The view model addresses a supply by bunker type plus its position among rows of that type.
    /// For example, rows [A, A, B, A] with the fourth edited give the filtered list [A, A, A] and
    /// index 2. Focus is then set back to the edited row.
    /// </summary>
    private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        var supply = (TimeCharterOutPortSupplyViewItem)e.Row;
        var index = ViewModel.SupplyItems.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);
        if (e.Column == this.gcQuantity)
        {
            ViewModel.SupplyQuantity(supply.BunkerType, index, (double?)e.Value);
        }
        else if (e.Column == this.gcSupplyType)
        {
            // The cast expects the supply type column to deliver a PortSupplyViewType.
            ViewModel.SupplyType(supply.BunkerType, index, (PortSupplyViewType)e.Value);
        }
        else if (e.Column == this.gcUnitPrice)
        {
            ViewModel.SupplyUnitPrice(supply.BunkerType, index, (double?)e.Value);
        }
        this.tvSupply.FocusedRowHandle = e.RowHandle;
    }

    /// <summary>
    /// Unit price is blocked for owner's-account rows and price always gets the calculated brush.
    /// Any background request on a supply row is marked handled.
    /// </summary>
    private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        if (this.gSupply.GetRow(e.RowHandle) is not TimeCharterOutPortSupplyViewItem viewItem)
            return;

        void setBackground()
        {
            if (e.Column == this.gcUnitPrice)
                e.Result = viewItem.Supply.IsOwnerAccount ? this.blockedBrush : null;
            else if (e.Column == this.gcPrice)
                e.Result = this.calculatedBrush;
            e.Handled = true;
        }

        if (e.Property == TextBlock.BackgroundProperty)
            setBackground();
    }

    /// <summary>
    /// The row index must be taken before removal. Focus goes back to the same row handle, which
    /// then shows the row that moved into that position.
    /// </summary>
    private void BtnSupplyDelete_Click(object sender, System.EventArgs e)
    {
        int focusedRowHandle = this.tvSupply.FocusedRowHandle;
        var supply = (TimeCharterOutPortSupplyViewItem)this.gSupply.CurrentItem;
        var itemIndex = this.ViewModel.SupplyItems.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);
        this.gSupply.CurrentColumn = this.gcAccount;
        this.ViewModel.RemoveSupply(supply.BunkerType, itemIndex);
        this.tvSupply.FocusedRowHandle = focusedRowHandle;
    }

    /// <summary>
    /// The new row is added for the current row's bunker type, and focus moves one handle down from
    /// the row that was current.
    /// </summary>
    private void BtnSupplyAdd_Click(object sender, System.EventArgs e)
    {
        int focusedRowHandle = this.tvSupply.FocusedRowHandle;
        var supply = (TimeCharterOutPortSupplyViewItem)this.gSupply.CurrentItem;
        this.gSupply.CurrentColumn = this.gcAccount;

        ViewModel.AddSupply(supply.BunkerType);
        this.tvSupply.FocusedRowHandle = focusedRowHandle + 1;
    }

    /// <summary>
    /// Owner's-account rows show an empty unit price and "-" for price; bunker type names are
    /// upper-cased.
    /// </summary>
    private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == this.gcUnitPrice)
        {
            if (e.Row is TimeCharterOutPortSupplyViewItem viewItem && viewItem.Supply.IsOwnerAccount)
                e.DisplayText = string.Empty;
        }
        else if (e.Column == this.gcPrice)
        {
            if (e.Row is TimeCharterOutPortSupplyViewItem viewItem && viewItem.Supply.IsOwnerAccount)
                e.DisplayText = "-";
        }
        else if (e.Column == this.gcBunkerTypeName)
        {
            e.DisplayText = e.Value.ToString().ToUpper();
        }
    }

    /// <summary>
    /// Passes both the old and the new account id, with the same per-type index used for other
    /// supply edits.
    /// </summary>
    private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
    {
        if (this.gSupply.CurrentItem is not TimeCharterOutPortSupplyViewItem supply)
            return;

        var index = ViewModel.SupplyItems.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);
        ViewModel.AccountChanged(supply.BunkerType, index, e.OldId, e.Id);
    }

    #endregion Supply

    #region Consumption

    /// <summary>
    /// Read-only unbound consumption columns: an empty slot yields 0 so the column stays numeric,
    /// and CustomColumnDisplayText hides it.
    /// </summary>
    private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
    {
        var index = GetBunkerColumnIndex(e.Column);
        if (index is null) return;

        if (e.IsGetData)
        {
            var bunkerType = ViewModel.CurrentBunkerTypes[(int)index];
            e.Value = bunkerType is null ? 0d : PortItem.Bunkers[bunkerType.Value].Consumption.Total;
        }
    }
    /// <summary>
    /// An empty slot displays no text instead of the 0 supplied above.
    /// </summary>
    private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        var index = GetBunkerColumnIndex(e.Column);
        if (index is null) return;

        var bunkerType = ViewModel.CurrentBunkerTypes[(int)index];
        if (bunkerType is null)
            e.DisplayText = null;
    }

    /// <summary>
    /// Consumption cells always get a non-default background, blocked for an empty slot and
    /// calculated otherwise, and negative totals are drawn in red.
    /// </summary>
    private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        if (GetBunkerColumnIndex(e.Column) is int index)
        {
            void setBackground()
            {
                var bunkerType = ViewModel.CurrentBunkerTypes[index];
                e.Result = bunkerType is null ? this.blockedBrush : this.calculatedBrush;
                e.Handled = true;
            }

            void setForeground()
            {
                var value = gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }

            if (e.Property == TextBlock.BackgroundProperty)
                setBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                setForeground();
        }
    }

    #endregion

    #region Button

    /// <summary>
    /// Backward target from the buttons: the last supply row's last column when supplies are shown;
    /// otherwise the departure time if no bunker slot has a type; otherwise the last visible ROB
    /// cell. A missing current row is treated like a non-owner row and gets unit price.
    /// </summary>
    private void FocusLastEditor()
    {
        if (tvSupply.IsVisible && tvSupply.HasRows)
        {
            tvSupply.MoveLastRow();
            var viewItem = gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;
            gSupply.CurrentColumn = viewItem is null || !viewItem.Supply.IsOwnerAccount ? gcUnitPrice : gcQuantity;
            tvSupply.Focus();
            return;
        }
        if (!this.ViewModel.CurrentBunkerTypes.Any(b => b.HasValue))
        {
            this.deDepartureTime.Focus();
            return;
        }
        tvRob.MoveLastRow();
        gRob.CurrentColumn = tvRob.LastVisibleColumn;
        tvRob.Focus();
    }

    private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Enter is excluded so it reaches the button and clicks it instead of moving focus.
        if (e.Key != Key.Enter)
            this.btnStay.SwitchFocus(e, () => FocusLastEditor(), () => this.btnResetStay.Focus());
    }

    private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Moves backward to Stay and forward to Update.
        if (e.Key != Key.Enter)
            this.btnResetStay.SwitchFocus(e, () => this.btnStay.Focus(), () => this.btnUpdate.Focus());
    }

    private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Moves backward to Stay and forward to Cancel.
        if (e.Key != Key.Enter)
            this.btnUpdate.SwitchFocus(e, btnStay, btnCancel);
    }

    private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Moves backward to the last editor and forward to Cancel.
        if (e.Key != Key.Enter)
            this.btnOk.SwitchFocus(e, () => FocusLastEditor(), () => btnCancel.Focus());
    }

    private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
            return;

        // Forward from Cancel wraps round to the first editor: the port stay grid if shown, then
        // ROB if any slot has a type, otherwise the departure time.
        UIElement next()
        {
            if (tvPortStay.IsVisible)
                return tvPortStay;
            if (ViewModel.CurrentBunkerTypes.Any(b => b.HasValue))
                return tvRob;
            return deDepartureTime;
        }

        // Backward from Cancel goes to Ok if visible, otherwise Update.
        UIElement previous = btnOk.IsVisible ? btnOk : btnUpdate;
        btnCancel.SwitchFocus(e, previous, next());
    }

    #endregion Button

    /// <summary>
    /// After a supply type is picked, the grid is refreshed and focus moves to the next row's
    /// account column, or on the last row to Ok or Stay.
    /// </summary>
    private void CbeSupplyType_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        if (!this.tvSupply.IsLastRow)
        {
            this.gSupply.CurrentColumn = this.gcAccount;
            this.gSupply.RefreshData();
            this.tvSupply.MoveNextRow();
            return;
        }
        if (this.btnOk.IsVisible)
        {
            this.btnOk.Focus();
        }
        else
            this.btnStay.Focus();
    }

    /// <summary>
    /// Opens the list as soon as the editor activates, so choosing a supply type needs no extra
    /// click.
    /// </summary>
    private void CbeSupplyType_EditorActivated(object sender, RoutedEventArgs e)
    {
        if (sender is PopupBaseEdit editor)
            editor.ShowPopup();
    }

    /// <summary>
    /// Imports a captain's departure report. The import window opens to the right of this one,
    /// offset 12 px past its right edge and 28 px down. The last argument is true when there is no
    /// entry time.
    /// </summary>
    private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
    {
        ImportCaptainReportWindow? window = null;

        ImportCaptainReportWindow createWindow()
        {
            var position = new WindowPosition(this, this.GetScreenPoint(this.ActualWidth + 12, 28), WindowPositionType.TopLeft);
            return ImportCaptainReportWindow.Load(
                position,
                ViewModel.Workbook,
                ViewModel.ReportTimeZone,
                ViewModel.PortItem.Port,
                ViewModel.EntryTime,
                ViewModel.SailTime,
                typeof(DepartureReport),
                ViewModel.EntryTime is null);
        }

        // Handed to ShowDialog. It assembles the chosen report into the view model, then refreshes
        // every grid and resets the departure editor from the port item.
        void applyReport()
        {
            this.ViewModel.Assemble(window!.SelectedCaptainReport);
            gSupply.RefreshData();
            gPortStay.RefreshData();
            deDepartureTime.EditValue = PortItem.DepartureTime;
            gRob.RefreshData();
            gConsumption.RefreshData();
        }

        // A reported supply matches only if exactly one supply row of that type has a non-zero
        // quantity and that quantity equals the report. For example, a report of 200 matches rows
        // [200, empty] but not rows [120, 80].
        bool isReportSupplyMatch(BunkerType bunkerType, double reportSupply)
        {
            var supplies = ViewModel.SupplyItems.Where(s => s.BunkerType == bunkerType && s.Supply.Quantity.HasValue && s.Supply.Quantity != 0);
            if (supplies.Count() != 1)
                return false;
            return supplies.Single().Supply.Quantity == reportSupply;
        }

        // After a confirmed import, it lists each bunker type whose non-zero reported supply has
        // no matching row. This runs only when the supply grid is shown and the report is a
        // DepartureReport.
        void importSupply()
        {
            if (!gSupply.IsVisible)
                return;
            if (window!.SelectedCaptainReport is not DepartureReport report)
                return;

            var reportSupply = report.ToSupplyDictionary();
            var bunkerTypes = reportSupply.Keys
                .Where(b => reportSupply[b] != 0)
                .Where(b => !isReportSupplyMatch(b, reportSupply[b]));
            if (bunkerTypes.Any())
            {
                this.ShowMessage(rChineseCn.WTS_NO_BUNKER_SIDE_CONSUMPTION, string.Join(",\r\n", bunkerTypes.Select(b => b.ToString().ToUpper())));
            }
        }

        // window is assigned here, before ShowDialog can invoke the closures that dereference it.
        window = DialogExtension.ShowWaiting<ImportCaptainReportWindow>(this.ldLoading, createWindow);

        if (window.ShowDialog(applyReport) == true)
        {
            importSupply();
        }
    }

    private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
    {
        // Refused with an error when the view model reports that no supply is included; otherwise
        // the import runs only after confirmation.
        if (ViewModel.IncludeSupply() is false)
        {
            this.ShowError(rChineseCn.WTS_CVIEW_ARRIVAL_NO_NEED_SIDE);
            return;
        }
        if (this.Confirm(rChineseCn.WTS_IMPORT_BUNKER_SIMULATOR_VOUCHER))
        {
            ViewModel.ImportSupplyFromBunkerSimulator();
        }
    }
}
}
