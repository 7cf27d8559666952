/*
 * Code-behind for a DevExpress grid in which each row pairs a port with a bunker type, and only
 * the four arrival and departure supply columns can be edited. Rows are filtered by the bunker
 * types selected in the DataContext section, and rows of the same Port are merged in the
 * port-level columns. Backgrounds are coloured from each row's port flags. Keyboard and mouse
 * handlers keep focus on editable supply cells and raise events when a supply value changes, an
 * option cell is clicked, or navigation passes the first or last editable cell. Callers wrap data
 * changes in BeginUpdate and EndUpdate so that VisibleRowCount, IsGridEditable and the focused
 * cell are recomputed afterwards.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Bunker
{
	/// <summary>
	/// Bunker Port Information Control 인터랙션 논리
	/// </summary>
	public partial class TimeCharterBunkerPortControl
	{
		/// <summary>
		/// Pixel height of one grid row; GetVisiblePoint multiplies it by a count of rows to offset
		/// a popup anchor.
		/// </summary>
		const int rowHeight = 21;
		/// <summary>
		/// Written by TvPort_ScrollChanged only when the horizontal offset actually moves, so other
		/// code can bind to the grid's horizontal scroll position.
		/// </summary>
		public static readonly DependencyProperty HorizontalScrollOffsetProperty = DependencyProperty.Register(nameof(HorizontalScrollOffset), typeof(double), typeof(TimeCharterBunkerPortControl));
		/// <summary>
		/// Read by SetColumnStatus each time the column status is recomputed. Changing it takes
		/// effect at the next row or column change; cells stay focusable but not editable.
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(TimeCharterBunkerPortControl), new PropertyMetadata(false));

		/// <summary>
		/// These brushes are looked up from application resources once per instance when fields are
		/// initialised, so Application.Current must hold these keys before the control is created.
		/// </summary>
		readonly Brush blockedBrush = (Brush)Application.Current.Resources["tcBlockedCellBrush"];
		readonly Brush calculatedBrush = (Brush)Application.Current.Resources["tcCalculatedCellBrush"];
		readonly Brush headerBrush = (Brush)Application.Current.Resources["tcHeaderNormalBrush"];
		readonly Brush tcOutBrush = (Brush)Application.Current.Resources["tcOutBrush"];
		/// <summary>
		/// While false, GPort_CustomRowFilter marks rows as handled without changing e.Visible;
		/// ShowAllPort clears it only for the duration of one refresh.
		/// </summary>
		bool allowRowFilter = true;

		/// <summary>
		/// Snapshot of gPort.VisibleRowCount, taken only in BeginUpdate, EndUpdate and Refresh;
		/// CheckGridEditable loops over it, so it must be refreshed first.
		/// </summary>
		public int VisibleRowCount;
		/// <summary>
		/// True when at least one visible row has an editable supply cell; recomputed only in
		/// BeginUpdate, EndUpdate and Refresh.
		/// </summary>
		public bool IsGridEditable;

		/// <summary>
		/// Hard cast of DataContext: any other type throws InvalidCastException, and a null
		/// DataContext makes the Ports and AvaliableBunkers lookups fail.
		/// </summary>
		TimeCharterBunkerSimulatorPortViewSection Data => (TimeCharterBunkerSimulatorPortViewSection)DataContext;

		#region Controls Events
		/// <summary>
		/// Raised for edits in non-supply columns, or on rows that are not port view items, with
		/// the grid's CellValueChangedEventArgs as the argument.
		/// </summary>
		public event EventHandler ValueChanged;
		/// <summary>
		/// The four supply events carry the row and the new value as double?, which is null when
		/// the editor value is not a double.
		/// </summary>
		public event EventHandler<TimeCharterPortValueEventArgs> ArrivalSupplyQuantityChanged;
		public event EventHandler<TimeCharterPortValueEventArgs> ArrivalSupplyUnitPriceChanged;
		public event EventHandler<TimeCharterPortValueEventArgs> DepartureSupplyQuantityChanged;
		public event EventHandler<TimeCharterPortValueEventArgs> DepartureSupplyUnitPriceChanged;
		/// <summary>
		/// Raised with the original key arguments after the edit is committed, when navigation runs
		/// past the first or last editable cell, so the host can move focus to another control.
		/// </summary>
		public event KeyEventHandler FocusChanged;
		/// <summary>
		/// Carry the clicked row and an anchor point in ucTimeCharterBunkerPort coordinates,
		/// computed by GetVisiblePoint.
		/// </summary>
		public event EventHandler<TimeCharterPortPointEventArgs> PortConsumptionOptionClick;
		public event EventHandler<TimeCharterPortPointEventArgs> SpeedConsumptionOptionClick;
		#endregion

		public double HorizontalScrollOffset
		{
			get => (double)GetValue(HorizontalScrollOffsetProperty);
			set => SetValue(HorizontalScrollOffsetProperty, value);
		}
		public bool IsReadOnly
		{
			get => (bool)GetValue(IsReadOnlyProperty);
			set => SetValue(IsReadOnlyProperty, value);
		}

		public TimeCharterBunkerPortControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 그리드가 갱신됨을 알릴 때 호출해줘야하는 API
		/// </summary>
		public void BeginUpdate()
		{
			// Counts and editability are computed here for the batch and again after EndDataUpdate,
			// so after EndUpdate they reflect the data as the batch left it.
			gPort.BeginDataUpdate();
			this.UpdateVisibleRowCount();
			IsGridEditable = this.CheckGridEditable();
		}

		/// <summary>
		/// 그리드를 정상적인 상태로 갱신후, 현재 셀이 편집할 수 없으면 첫번째 편집 가능한 셀로 포커스를 옮기는 API
		/// </summary>
		public void EndUpdate()
		{
			// After EndDataUpdate the filter has been reapplied, so the current row may now be
			// hidden or blocked; in that case focus jumps to the first editable cell.
			gPort.EndDataUpdate();
			this.UpdateVisibleRowCount();
			IsGridEditable = this.CheckGridEditable();
			if (gPort.CurrentItem is TimeCharterBunkerSimulatorPortViewItem item && !IsEditableVisibleItem(item))
				this.SetFirstEditableCell();
		}

		/// <summary>
		/// 그리드를 정상적인 상태로 갱신하는 API
		/// </summary>
		public void Refresh()
		{
			gPort.RefreshData();
			// The current item is read after RefreshData so the editability check sees the
			// refreshed filter.
			var item = gPort.CurrentItem as TimeCharterBunkerSimulatorPortViewItem;
			this.UpdateVisibleRowCount();
			IsGridEditable = this.CheckGridEditable();
			if (item != null && !IsEditableVisibleItem(item))
				this.SetFirstEditableCell();
		}

		/// <summary>
		/// Port 전체를 보여주는 API
		/// </summary>
		public void ShowAllPort()
		{
			// With filtering off, the refresh keeps each row's visibility as the grid supplied it.
			// The finally block restores filtering even if the refresh throws, so the next refresh
			// hides unselected bunker types again. VisibleRowCount and IsGridEditable are not
			// recomputed here.
			allowRowFilter = false;
			try
			{
				gPort.RefreshData();
			}
			finally
			{
				allowRowFilter = true;
			}
		}

		/// <summary>
		/// Port 그리드의 정상적인 상태로 갱신하는 API
		/// </summary>
		public void RefreshPort()
		{
			// Like Refresh, but it leaves VisibleRowCount and IsGridEditable unchanged.
			gPort.RefreshData();
			if (gPort.CurrentItem is TimeCharterBunkerSimulatorPortViewItem item && !IsEditableVisibleItem(item))
				this.SetFirstEditableCell();
		}

		/// <summary>
		/// 컨트롤의 포커스를 초기화하는 API
		/// </summary>
		public void InitializeFocus()
		{
			this.SetFirstEditableCell();
			tvPort.Focus();
		}

		/// <summary>
		/// 컨트롤에 컨트롤과 셀에 포커스를 주는 API
		/// </summary>
		public void SetFocus(KeyEventArgs e = null)
		{
			// Enter and Tab pick the first editable cell, Shift+Tab the last; the key is marked
			// handled for any key passed in, so the host does not process it again.
			if (e != null)
			{
				switch (e.Key)
				{
					case Key.Enter:
						this.SetFirstEditableCell();
						break;
					case Key.Tab:
						if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
							this.SetLastEditableCell();
						else
							this.SetFirstEditableCell();
						break;
				}
				e.Handled = true;
			}
			tvPort.Focus();
		}

		/// <summary>
		/// VisibleRowCount 를 갱신하는 메서드
		/// </summary>
		void UpdateVisibleRowCount()
		{
			VisibleRowCount = gPort.VisibleRowCount;
		}

		/// <summary>
		/// IsGridEditable 을 계산하는 메서드
		/// </summary>
		bool CheckGridEditable()
		{
			// Checks the supply columns in order and, for each, the indices 0 to VisibleRowCount-1
			// passed as row handles; it returns true at the first editable cell, and false at once
			// when VisibleRowCount is 0.
			List<GridColumn> columns = new List<GridColumn>();
			columns.Add(gcArrivalSupplyQuantity);
			columns.Add(gcArrivalSupplyUnitPrice);
			columns.Add(gcDepartureSupplyQuantity);
			columns.Add(gcDepartureSupplyUnitPrice);

			foreach (GridColumn column in columns)
				for (int i = 0; i < VisibleRowCount; i++)
				{
					bool allowEdit = this.IsEditableSupply(i, column);
					if (allowEdit == true)
						return true;
				}
			return false;
		}

		/// <summary>
		/// 데이터의 갱신 후, 첫번째 셀에 포커스를 줄때 사용하는 메서드
		/// </summary>
		void SetFirstEditableCell()
		{
			// When no visible row is editable, focus falls back to row handle 0, and
			// GetFirstEditableColumn(null) yields the arrival quantity column.
			var firstEditableItem = this.GetFirstEditableVisibleItem();
			if (firstEditableItem != null)
				gPort.CurrentItem = firstEditableItem;
			else
				tvPort.FocusedRowHandle = 0;
			gPort.CurrentColumn = this.GetFirstEditableColumn(firstEditableItem);

		}
		/// <summary>
		/// 데이터의 갱신 후, 마지막 셀에 포커스를 줄때 사용하는 메서드
		/// </summary>
		void SetLastEditableCell()
		{
			// When no visible row is editable, focus falls back to row handle 0, and
			// GetLastEditableColumn(null) yields the departure unit price column.
			var lastEditableItem = this.GetLastEditableVisibleItem();
			if (lastEditableItem != null)
				gPort.CurrentItem = lastEditableItem;
			else
				tvPort.FocusedRowHandle = 0;
			gPort.CurrentColumn = this.GetLastEditableColumn(lastEditableItem);
		}

		#region TvPort Event

		/// <summary>
		/// Only clicks inside a data row on the two option columns are acted on. Port consumption
		/// option is disabled for TC-out or TC-end ports, and speed consumption option also for
		/// calculated rows. Setting e.Handled keeps the grid from processing the click further.
		/// </summary>
		void PPort_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var hitInfo = tvPort.CalcHitInfo(e.OriginalSource as DependencyObject);
			if (!hitInfo.InRow)
				return;
			if (!(gPort.GetRow(hitInfo.RowHandle) is TimeCharterBunkerSimulatorPortViewItem viewItem))
				return;
			bool isCalculated = viewItem.IsCalculated;
			bool isTcOut = viewItem.Port.IsTcOut;
			bool isTcEnd = viewItem.Port.IsTcEnd;

			if (hitInfo.Column == gcPortConsumptionOption)
			{
				if (isTcOut || isTcEnd)
					return;
				// The anchor is taken from a cell in a different column (speed option here,
				// weather factor below) in the same row.
				var visiblePoint = this.GetVisiblePoint(viewItem, hitInfo.RowHandle, gcSpeedConsumptionOption);
				PortConsumptionOptionClick?.Invoke(this, new TimeCharterPortPointEventArgs(viewItem, visiblePoint));
				e.Handled = true;
			}
			else if (hitInfo.Column == gcSpeedConsumptionOption && !isCalculated && !isTcOut && !isTcEnd)
			{
				var visiblePoint = this.GetVisiblePoint(viewItem, hitInfo.RowHandle, gcWeatherFactor);
				SpeedConsumptionOptionClick?.Invoke(this, new TimeCharterPortPointEventArgs(viewItem, visiblePoint));
				e.Handled = true;
			}
		}

		Point GetVisiblePoint(TimeCharterBunkerSimulatorPortViewItem viewItem, int rowHandle, DevExpress.Xpf.Grid.GridColumn nextColumn)
		{
			// rowIndex is the number of visible rows sharing this row's Port, not a position: a
			// port with 3 bunker rows gives y = 21 × 3 = 63 pixels below the anchor cell's top,
			// translated into ucTimeCharterBunkerPort coordinates.
			var rowIndex = gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().Count(item => item.Port == viewItem.Port);
			var pointCell = new Point(0, rowHeight * rowIndex);
			return tvPort.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(pointCell, this.ucTimeCharterBunkerPort);
		}

		/// <summary>
		/// Column editability depends on the current row, so it is recomputed whenever the current
		/// column or item changes.
		/// </summary>
		void GPort_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
			=> this.ChangeColumnStatus();
		void GPort_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
			=> this.ChangeColumnStatus();
		void GPort_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			// A row stays visible only if AvaliableBunkers holds a selected entry of the same
			// bunker type; for example, when only one type is selected, rows of every other type
			// are hidden. Rows that are not port view items keep the grid's default.
			var viewItem = gPort.GetRowByListIndex(e.ListSourceRowIndex) as TimeCharterBunkerSimulatorPortViewItem;
			if (viewItem == null)
				return;
			if (this.allowRowFilter)
				e.Visible = this.Data.AvaliableBunkers.Any(item => item.IsSelected && item.Type == viewItem.BunkerType);
			e.Handled = true;
		}
		/// <summary>
		/// Supply columns raise their own typed events; every other edit, and edits on rows that
		/// are not port view items, goes to ValueChanged.
		/// </summary>
		void TvPort_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Row is TimeCharterBunkerSimulatorPortViewItem item)
			{
				if (e.Column == gcArrivalSupplyQuantity)
					ArrivalSupplyQuantityChanged?.Invoke(this, new TimeCharterPortValueEventArgs(item, e.Value as double?));
				else if (e.Column == gcArrivalSupplyUnitPrice)
					ArrivalSupplyUnitPriceChanged?.Invoke(this, new TimeCharterPortValueEventArgs(item, e.Value as double?));
				else if (e.Column == gcDepartureSupplyQuantity)
					DepartureSupplyQuantityChanged?.Invoke(this, new TimeCharterPortValueEventArgs(item, e.Value as double?));
				else if (e.Column == gcDepartureSupplyUnitPrice)
					DepartureSupplyUnitPriceChanged?.Invoke(this, new TimeCharterPortValueEventArgs(item, e.Value as double?));
				else
					ValueChanged?.Invoke(this, e);
			}
			else
				ValueChanged?.Invoke(this, e);
		}
		/// <summary>
		/// When the newly focused row is hidden or has no editable supply side, focus moves to the
		/// first editable row, keeping the current supply column where that row allows it.
		/// </summary>
		void TvPort_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
		{
			this.ChangeColumnStatus();
			if (e.RowData?.Row is TimeCharterBunkerSimulatorPortViewItem viewItem)
				if (!this.IsEditableVisibleItem(viewItem))
					this.SetFirstValidEditableCell();
		}
		/// <summary>
		/// AllowFocus and AllowEditing are column-wide settings, so they are reset from the current
		/// row on each move. With no current item the columns keep their last state.
		/// </summary>
		void ChangeColumnStatus()
		{
			var viewItem = gPort.CurrentItem as TimeCharterBunkerSimulatorPortViewItem;
			if (viewItem == null)
				return;
			bool allowArrivalEdit = this.IsArrivalSupplyEditableItem(viewItem);
			bool allowDepartureEdit = this.IsDepartureSupplyEditableItem(viewItem);
			this.SetColumnStatus(gcDepartureSupplyQuantity, allowDepartureEdit);
			this.SetColumnStatus(gcArrivalSupplyUnitPrice, allowArrivalEdit);
			this.SetColumnStatus(gcArrivalSupplyQuantity, allowArrivalEdit);
			this.SetColumnStatus(gcDepartureSupplyUnitPrice, allowDepartureEdit);
		}
		void SetColumnStatus(GridColumn column, bool allowEdit)
		{
			// Focus ignores IsReadOnly, so in read-only mode editable-looking cells can still be
			// focused but not edited.
			column.AllowFocus = allowEdit;
			column.AllowEditing = allowEdit && !IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
		}
		/// <summary>
		/// A row counts only if it is among the grid's visible items and at least one of its supply
		/// sides (arrival or departure) is editable.
		/// </summary>
		bool IsEditableVisibleItem(TimeCharterBunkerSimulatorPortViewItem item)
		{
			bool isContained = this.gPort.VisibleItems.Contains(item);
			if (!isContained)
				return false;
			if (this.IsArrivalSupplyEditableItem(item))
				return true;
			return this.IsDepartureSupplyEditableItem(item);
		}

		/// <summary>
		/// Unlike SetFirstEditableCell, this keeps the current supply column when the target row
		/// allows it; otherwise it switches side. For example, if arrival unit price is current and
		/// the first editable row blocks arrival, focus goes to departure quantity. A non-supply
		/// column is replaced by the row's first editable column.
		/// </summary>
		void SetFirstValidEditableCell()
		{
			var firstEditableItem = this.GetFirstEditableVisibleItem();
			if (firstEditableItem == null)
			{
				tvPort.FocusedRowHandle = 0;
				gPort.CurrentColumn = this.GetFirstEditableColumn(firstEditableItem);
				return;
			}
			gPort.CurrentItem = firstEditableItem;
			if (gPort.CurrentColumn == gcArrivalSupplyUnitPrice || gPort.CurrentColumn == gcArrivalSupplyQuantity)
			{
				if (!this.IsArrivalSupplyEditableItem(firstEditableItem))
					gPort.CurrentColumn = gcDepartureSupplyQuantity;
			}
			else if (gPort.CurrentColumn == gcDepartureSupplyQuantity || gPort.CurrentColumn == gcDepartureSupplyUnitPrice)
			{
				if (!this.IsDepartureSupplyEditableItem(firstEditableItem))
					gPort.CurrentColumn = gcArrivalSupplyUnitPrice;
			}
			else
				gPort.CurrentColumn = this.GetFirstEditableColumn(firstEditableItem);
		}

		void TvPort_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (e.HorizontalChange != 0)
				this.HorizontalScrollOffset = e.HorizontalOffset;
		}

		/// <summary>
		/// Only Background is customised. The focused cell is skipped while the grid holds keyboard
		/// focus, so the grid's focus highlight shows. Columns not listed, and branches that set no
		/// brush, keep the default look.
		/// </summary>
		void TvPort_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			if (!(gPort.GetRow(e.RowHandle) is TimeCharterBunkerSimulatorPortViewItem viewItem))
				return;
			if (e.Property != TextBlock.BackgroundProperty)
				return;
			if (e.Column == gPort.CurrentColumn && e.RowHandle == tvPort.FocusedRowHandle && !e.Handled && gPort.IsKeyboardFocusWithin)
				return;

			if (e.Column == gcPort)
				this.SetPortCellBackground(e, viewItem);
			else if (e.Column == gcPortConsumptionOption)
				this.SetPortConsumptionOptionCellBackground(e, viewItem);
			else if (e.Column == gcSpeedConsumptionOption)
				this.SetSpeedConsumptionOptionCellBackground(e, viewItem);
			else if (e.Column == gcWeatherFactor)
				this.SetWeatherFactorCellBackground(e, viewItem);
			else if (e.Column == gcSpeed || e.Column == gcSeaDay)
				this.SetSeaDataCellBackground(e, viewItem);
			else if (e.Column == gcPortDay || e.Column == gcArrivalRob || e.Column == gcConsumptionPort)
				this.SetPortDataCellBackground(e, viewItem);
			else if (e.Column == gcBunkerType)
				this.SetCellProperty(e, this.headerBrush);
			else if (e.Column == gcArrivalSupplyQuantity || e.Column == gcArrivalSupplyUnitPrice)
				this.SetArrivalSupplyQuantityCellBackground(e, viewItem);
			else if (e.Column == gcArrivalSupplyPrice)
				this.SetArrivalSupplyPriceCellBackground(e, viewItem);
			else if (e.Column == gcDepartureSupplyQuantity || e.Column == gcDepartureSupplyUnitPrice)
				this.SetDepartureSupplyQuantityCellBackground(e, viewItem);
			else if (e.Column == gcDepartureSupplyPrice)
				this.SetDepartureSupplyPriceCellBackground(e, viewItem);
			else if (e.Column == gcDepartureRob)
				this.SetCellProperty(e, this.calculatedBrush);
			else if (e.Column == gcConsumptionSea)
				this.SetConsumptionSeaCellBackground(e, viewItem);
		}
		/// <summary>
		/// Colour precedence in these setters is TC-out brush first, then blocked, then calculated;
		/// a setter that matches no branch leaves the cell default.
		/// </summary>
		void SetPortCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else
				this.SetCellProperty(e, this.headerBrush);
		}
		/// <summary>
		/// Only TC-out and TC-end rows are tinted; all other rows keep the default background.
		/// </summary>
		void SetPortConsumptionOptionCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
		}
		void SetSpeedConsumptionOptionCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated)
				this.SetCellProperty(e, this.blockedBrush);
		}
		/// <summary>
		/// Weather factor is also blocked on in-port rows, in addition to the conditions used for
		/// the sea data columns.
		/// </summary>
		void SetWeatherFactorCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.IsRedelivery || item.Port.IsInPort || this.IsFirstPortItem(item))
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}
		void SetSeaDataCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.IsRedelivery || this.IsFirstPortItem(item))
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}
		void SetPortDataCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated)
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}
		/// <summary>
		/// The blocked conditions match IsArrivalSupplyEditableItem, so blocked-looking cells are
		/// exactly those that cannot be edited. Editable rows get the calculated brush only for TC
		/// ballast ports and otherwise stay default.
		/// </summary>
		void SetArrivalSupplyQuantityCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.IsRedelivery || item.Port.IsReturnFromDryDock || this.IsFirstPortItem(item))
				this.SetCellProperty(e, this.blockedBrush);
			else if (item.Port.IsTcBallast)
				this.SetCellProperty(e, this.calculatedBrush);
		}
		void SetArrivalSupplyPriceCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut || item.Port.IsTcEnd)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.IsRedelivery || item.Port.IsReturnFromDryDock || this.IsFirstPortItem(item))
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}

		/// <summary>
		/// Only TC-out uses the TC-out brush here, because a TC-end row can still take a departure
		/// supply. The blocked test matches IsDepartureSupplyEditableItem. An editable TC-end row
		/// under a ballast redelivery, or a delivery row, is tinted as calculated; others stay
		/// default.
		/// </summary>
		void SetDepartureSupplyQuantityCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.Port.IsGoToDryDock || (item.Port.IsTcEnd && this.IsRedeliveryBallastArrivalFixed() && item.Port.IsDepartureFixed))
				this.SetCellProperty(e, this.blockedBrush);
			else if ((item.Port.IsTcEnd && this.IsRedeliveryBallastArrivalFixed()) || item.Port.IsDelivery)
				this.SetCellProperty(e, this.calculatedBrush);
		}
		void SetDepartureSupplyPriceCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.Port.IsTcOut)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.Port.IsGoToDryDock || (item.Port.IsTcEnd && this.IsRedeliveryBallastArrivalFixed() && item.Port.IsDepartureFixed))
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}
		/// <summary>
		/// The Consumption Sea 셀의 속성을 설정하는 메서드
		/// </summary>
		void SetConsumptionSeaCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// Only IsTcOut triggers the TC-out brush here; TC-end rows fall through to the blocked
			// or calculated checks.
			if (item.Port.IsTcOut)
				this.SetCellProperty(e, this.tcOutBrush);
			else if (item.IsCalculated || item.IsRedelivery || this.IsFirstPortItem(item))
				this.SetCellProperty(e, this.blockedBrush);
			else
				this.SetCellProperty(e, this.calculatedBrush);
		}

		/// <summary>
		/// Marking the event handled makes the grid use Result instead of its own background.
		/// </summary>
		void SetCellProperty(CustomCellAppearanceEventArgs e, object propertyValue)
		{
			e.Result = propertyValue;
			e.Handled = true;
		}

		void TvPort_CellMerge(object sender, CellMergeEventArgs e)
		{
			// For these port-level columns, adjacent rows merge exactly when they share the same
			// Port. If either row is not a port view item, the event is left unhandled and the
			// grid decides.
			if (e.Column == gcPort || e.Column == gcSeaDay || e.Column == gcWeatherFactor || e.Column == gcPortDay || e.Column == gcPortConsumptionOption
				|| e.Column == gcSpeedConsumptionOption || e.Column == gcSpeed)
			{
				var cellItem = gPort.GetRow(e.RowHandle1) as TimeCharterBunkerSimulatorPortViewItem;
				if (cellItem == null)
				{
					return;
				}
				var compareItem = gPort.GetRow(e.RowHandle2) as TimeCharterBunkerSimulatorPortViewItem;
				if (compareItem == null)
				{
					return;
				}
				var merge = cellItem.Port == compareItem.Port;
				e.Merge = merge;
				e.Handled = true;
			}
		}
		void TvPort_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Navigation is customised only when the current item is a port view item; other keys
			// and rows fall through to the grid.
			var viewItem = gPort.CurrentItem as TimeCharterBunkerSimulatorPortViewItem;
			if (viewItem != null)
			{
				switch (e.Key)
				{
					case Key.Tab:
						this.MoveTabFocus(e, viewItem);
						break;
					case Key.Enter:
						this.MoveEnterFocus(e, viewItem);
						break;
					case Key.Left:
						this.MoveLeftFocus(e, viewItem);
						break;
					case Key.Up:
						this.MoveUpFocus(e, viewItem);
						break;
					case Key.Right:
						this.MoveRightFocus(e, viewItem);
						break;
					case Key.Down:
						this.MoveDownFocus(e, viewItem);
						break;
				}
			}
		}
		#endregion

		#region Mouse,Key Handling Event Methods

		/// <summary>
		/// 컨트롤과 셀의 탭키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveTabFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// The event is left unhandled unless focus jumps rows, so movement within a row uses
			// the grid's own Tab handling. At the edge cell of the first or last editable row the
			// edit is committed and FocusChanged is raised. Otherwise Tab goes to the next
			// editable row's first editable column, and Shift+Tab to the previous row's last
			// editable column.
			if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
			{
				if (gPort.CurrentColumn == this.GetFirstEditableColumn(item))
					if (item == this.GetFirstEditableVisibleItem())
					{
						tvPort.CommitEditing();
						FocusChanged?.Invoke(this, e);
					}
					else
					{
						var prevItem = this.GetPrevLastEditableVisibleItem(item);
						if (prevItem != null)
						{
							this.SetCellFocus(prevItem, this.GetLastEditableColumn(prevItem));
							e.Handled = true;
						}
					}
			}
			else
			{
				if (gPort.CurrentColumn == this.GetLastEditableColumn(item))
					if (item == this.GetLastEditableVisibleItem())
					{
						tvPort.CommitEditing();
						FocusChanged?.Invoke(this, e);
					}
					else
					{
						var nextItem = this.GetNextFirstEditableVisibleItem(item);
						if (nextItem != null)
						{
							this.SetCellFocus(nextItem, this.GetFirstEditableColumn(nextItem));
							e.Handled = true;
						}
					}
			}
		}
		/// <summary>
		/// 컨트롤과 셀의 엔터키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveEnterFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// Acts only while a cell is being edited. Enter on arrival unit price walks down the
			// port's rows in the arrival columns, and on the last row of that port returns to its
			// first row's departure quantity. Departure unit price then walks down departure
			// quantity. After the port's last row, focus goes to the next editable row's first
			// editable column. Enter on other columns is left to the grid.
			if (!tvPort.IsEditing)
				return;
			if (item == this.GetLastEditableVisibleItem() && gPort.CurrentColumn == this.GetLastEditableColumn(item))
			{
				tvPort.CommitEditing();
				FocusChanged?.Invoke(this, e);
				return;
			}
			if (gPort.CurrentColumn == gcArrivalSupplyUnitPrice)
			{
				if (item == this.GetLastPortVisibleItem(item) && this.IsDepartureSupplyEditableItem(item))
				{
					this.SetCellFocus(this.GetFirstPortVisibleItem(item), gcDepartureSupplyQuantity);
					e.Handled = true;
					return;
				}
				var nextItem = this.GetNextFirstEditableVisibleItem(item);
				if (nextItem != null)
				{
					this.SetCellFocus(nextItem,
						item == this.GetLastPortVisibleItem(item) ? this.GetFirstEditableColumn(nextItem) : gcArrivalSupplyQuantity);
					e.Handled = true;
				}
			}
			else if (gPort.CurrentColumn == gcDepartureSupplyUnitPrice)
			{
				var nextItem = this.GetNextFirstEditableVisibleItem(item);
				if (nextItem != null)
				{
					this.SetCellFocus(nextItem,
						item == this.GetLastPortVisibleItem(item) ? this.GetFirstEditableColumn(nextItem) : gcDepartureSupplyQuantity);
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// 컨트롤과 셀의 화살표 왼쪽키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveLeftFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// Acts only when the active editor lets focus leave the cell, and only from the row's
			// first editable column: it wraps to the previous editable row or hands focus to the
			// host.
			if (tvPort.CanLeaveCell(e))
			{
				if (gPort.CurrentColumn == this.GetFirstEditableColumn(item))
					if (item == this.GetFirstEditableVisibleItem())
					{
						tvPort.CommitEditing();
						FocusChanged?.Invoke(this, e);
					}
					else
					{
						var prevItem = this.GetPrevLastEditableVisibleItem(item);
						if (prevItem != null)
						{
							this.SetCellFocus(prevItem, this.GetLastEditableColumn(prevItem));
							e.Handled = true;
						}
					}
			}
		}

		/// <summary>
		/// 컨트롤과 셀의 화살표 윗방향키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveUpFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// The previous editable row may skip non-editable rows. The current supply column is
			// kept unless that side is blocked on the target row, in which case it switches to the
			// other side's column. A non-supply column is kept as is.
			if (item == this.GetFirstEditableVisibleItem())
			{
				tvPort.CommitEditing();
				FocusChanged?.Invoke(this, e);
				return;
			}
			var prevItem = this.GetPrevLastEditableVisibleItem(item);
			if (prevItem == null)
				return;
			DevExpress.Xpf.Grid.ColumnBase column = gPort.CurrentColumn;
			if (gPort.CurrentColumn == gcArrivalSupplyUnitPrice || gPort.CurrentColumn == gcArrivalSupplyQuantity)
			{
				if (!this.IsArrivalSupplyEditableItem(prevItem))
					column = gcDepartureSupplyQuantity;
			}
			else if (gPort.CurrentColumn == gcDepartureSupplyQuantity || gPort.CurrentColumn == gcDepartureSupplyUnitPrice)
			{
				if (!this.IsDepartureSupplyEditableItem(prevItem))
					column = gcArrivalSupplyUnitPrice;
			}
			this.SetCellFocus(prevItem, column);
			e.Handled = true;
		}
		/// <summary>
		/// 컨트롤과 셀의 화살표 오른쪽키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveRightFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// Mirror of MoveLeftFocus: from the row's last editable column it wraps to the next
			// editable row's first editable column, or hands focus to the host after the last one.
			if (tvPort.CanLeaveCell(e))
			{
				if (gPort.CurrentColumn == this.GetLastEditableColumn(item))
					if (item == this.GetLastEditableVisibleItem())
					{
						tvPort.CommitEditing();
						FocusChanged?.Invoke(this, e);
					}
					else
					{
						var nextItem = this.GetNextFirstEditableVisibleItem(item);
						if (nextItem != null)
						{
							this.SetCellFocus(nextItem, this.GetFirstEditableColumn(nextItem));
							e.Handled = true;
						}
					}
			}
		}
		/// <summary>
		/// 컨트롤과 셀의 화살표 아래방향키 사용 시 포커스 이동에 사용하는 이벤트
		/// </summary>
		void MoveDownFocus(KeyEventArgs e, TimeCharterBunkerSimulatorPortViewItem item)
		{
			// Mirror of MoveUpFocus, moving to the next editable row with the same column-side
			// switching.
			if (item == this.GetLastEditableVisibleItem())
			{
				tvPort.CommitEditing();
				FocusChanged?.Invoke(this, e);
				return;
			}
			var nextItem = this.GetNextFirstEditableVisibleItem(item);
			if (nextItem == null)
				return;
			DevExpress.Xpf.Grid.ColumnBase column = gPort.CurrentColumn;
			if (gPort.CurrentColumn == gcArrivalSupplyUnitPrice || gPort.CurrentColumn == gcArrivalSupplyQuantity)
			{
				if (!this.IsArrivalSupplyEditableItem(nextItem))
					column = gcDepartureSupplyQuantity;
			}
			else if (gPort.CurrentColumn == gcDepartureSupplyQuantity || gPort.CurrentColumn == gcDepartureSupplyUnitPrice)
			{
				if (!this.IsDepartureSupplyEditableItem(nextItem))
					column = gcArrivalSupplyUnitPrice;
			}
			this.SetCellFocus(nextItem, column);
			e.Handled = true;
		}
		#endregion

		#region Value Convert Methods
		/// <summary>
		/// These helpers scan the grid's visible items in display order, so they reflect the
		/// current filter; a row qualifies if either supply side is editable.
		/// </summary>
		TimeCharterBunkerSimulatorPortViewItem GetFirstEditableVisibleItem()
		{
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().FirstOrDefault(item => this.IsArrivalSupplyEditableItem(item) || this.IsDepartureSupplyEditableItem(item));
		}

		TimeCharterBunkerSimulatorPortViewItem GetLastEditableVisibleItem()
		{
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().LastOrDefault(item => this.IsArrivalSupplyEditableItem(item) || this.IsDepartureSupplyEditableItem(item));
		}

		TimeCharterBunkerSimulatorPortViewItem GetPrevLastEditableVisibleItem(TimeCharterBunkerSimulatorPortViewItem viewItem)
		{
			// When viewItem is not visible, IndexOf gives -1, Take(-1) is empty and the result is
			// null.
			var indexOfItem = gPort.VisibleItems.IndexOf(viewItem);
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().Take(indexOfItem).LastOrDefault(item => this.IsArrivalSupplyEditableItem(item) || this.IsDepartureSupplyEditableItem(item));
		}

		TimeCharterBunkerSimulatorPortViewItem GetNextFirstEditableVisibleItem(TimeCharterBunkerSimulatorPortViewItem viewItem)
		{
			var indexOfItem = gPort.VisibleItems.IndexOf(viewItem);
			// When viewItem is not visible, IndexOf gives -1 and Skip(0) searches from the top, so
			// the first editable row is returned.
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().Skip(indexOfItem + 1).FirstOrDefault(item => this.IsArrivalSupplyEditableItem(item) || this.IsDepartureSupplyEditableItem(item));
		}

		/// <summary>
		/// First and last visible rows with the same Port bound the merged group that
		/// MoveEnterFocus walks through.
		/// </summary>
		TimeCharterBunkerSimulatorPortViewItem GetFirstPortVisibleItem(TimeCharterBunkerSimulatorPortViewItem viewItem)
		{
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().FirstOrDefault(item => item.Port == viewItem.Port);
		}

		TimeCharterBunkerSimulatorPortViewItem GetLastPortVisibleItem(TimeCharterBunkerSimulatorPortViewItem viewItem)
		{
			return gPort.VisibleItems.Cast<TimeCharterBunkerSimulatorPortViewItem>().LastOrDefault(item => item.Port == viewItem.Port);
		}

		/// <summary>
		/// Arrival quantity when the row allows arrival edits (or is null), otherwise departure
		/// quantity; departure editability is not checked, so callers pass rows already known to be
		/// editable.
		/// </summary>
		DevExpress.Xpf.Grid.GridColumn GetFirstEditableColumn(TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item == null || this.IsArrivalSupplyEditableItem(item))
				return gcArrivalSupplyQuantity;
			return gcDepartureSupplyQuantity;
		}
		DevExpress.Xpf.Grid.GridColumn GetLastEditableColumn(TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item == null || this.IsDepartureSupplyEditableItem(item))
				return gcDepartureSupplyUnitPrice;
			return gcArrivalSupplyUnitPrice;
		}

		/// <summary>
		/// Any column other than the four supply columns returns false.
		/// </summary>
		bool IsEditableSupply(TimeCharterBunkerSimulatorPortViewItem item, DevExpress.Xpf.Grid.GridColumn column)
		{
			if (column == gcArrivalSupplyQuantity || column == gcArrivalSupplyUnitPrice)
				return this.IsArrivalSupplyEditableItem(item);
			else if (column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice)
				return this.IsDepartureSupplyEditableItem(item);
			return false;
		}

		/// <summary>
		/// Handles that do not resolve to a port view item count as not editable.
		/// </summary>
		bool IsEditableSupply(int rowHandle, DevExpress.Xpf.Grid.GridColumn column)
		{
			if (gPort.GetRow(rowHandle) is TimeCharterBunkerSimulatorPortViewItem item)
				return this.IsEditableSupply(item, column);
			return false;
		}

		/// <summary>
		/// Arrival supply is blocked on calculated, redelivery, TC-out, TC-end and
		/// return-from-dry-dock rows, and on rows of the first port in Data.Ports.
		/// </summary>
		bool IsArrivalSupplyEditableItem(TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.IsCalculated || item.IsRedelivery || item.Port.IsTcOut || item.Port.IsTcEnd || item.Port.IsReturnFromDryDock)
				return false;
			return !this.IsFirstPortItem(item);
		}

		/// <summary>
		/// Compares against the first entry of Data.Ports, not the first visible row; First()
		/// throws if Ports is empty.
		/// </summary>
		bool IsFirstPortItem(TimeCharterBunkerSimulatorPortViewItem item) => this.Data.Ports.First().Port == item.Port;

		/// <summary>
		/// Departure supply is blocked on calculated, TC-out and go-to-dry-dock rows. A TC-end row,
		/// when the redelivery port is a TC ballast port, is editable only while its departure is
		/// not fixed.
		/// </summary>
		bool IsDepartureSupplyEditableItem(TimeCharterBunkerSimulatorPortViewItem item)
		{
			if (item.IsCalculated || item.Port.IsTcOut || item.Port.IsGoToDryDock)
				return false;
			if (item.Port.IsTcEnd && this.IsRedeliveryBallastArrivalFixed())
				return !item.Port.IsDepartureFixed;
			return true;
		}

		bool IsRedeliveryBallastArrivalFixed()
		{
			var items = this.Data.Ports;
			// First with a predicate throws InvalidOperationException when Ports holds no
			// redelivery item; every TC-end editability and colour check reaches this call.
			return items.First(item => item.IsRedelivery).Port.IsTcBallast;
		}

		void SetCellFocus(TimeCharterBunkerSimulatorPortViewItem row, DevExpress.Xpf.Grid.ColumnBase column)
		{
			// The row's visible index is turned into a row handle for the view, and the row is set
			// before the column so the column applies to the new row.
			var visibleRowIndex = gPort.VisibleItems.IndexOf(row);
			tvPort.FocusedRowHandle = gPort.GetRowHandleByVisibleIndex(visibleRowIndex);
			gPort.CurrentColumn = (GridColumn)column;
		}
		#endregion

		private void GPort_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
		}
	}
}
