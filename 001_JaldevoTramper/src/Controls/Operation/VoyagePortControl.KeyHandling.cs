/*
 * Handles keyboard input for the voyage port grid. A PreviewKeyDown handler sends Tab, the arrow
 * keys, Enter, Delete and Backspace to helpers that move the focused cell across row edges or
 * clear cell values. The helpers use IsFirstColumn, IsLastColumn and IsLastEditColumn to decide
 * where a row starts and ends, based on which columns are currently visible. When navigation runs
 * past the first or last row, focusChangedHandler is called with this control instead of moving
 * inside the grid. Keys that are handled set e.Handled so the grid's default navigation does not
 * also act on them.
 */
using DevExpress.Data;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Types.Common;
using Jaldevo.Tramper.Types.Voyage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.TextFormatting;

namespace Jaldevo.Tramper.Controls.Operation
{
	/// <summary>
	/// Interaction logic for VoyagePortControl.xaml
	/// </summary>
	public partial class VoyagePortControl : UserControl
	{
        /// <summary>
        /// Picks the laden or the ballast message format, depending on VoyagePortItem.IsLaden, and
        /// inserts the port name into it; portItem.Port must be non-null.
        /// </summary>
        private string GetPortDeleteMsg(VoyagePortItem portItem)
        {
            string portName = portItem.Port.PortName;
            if (VoyagePortItem.IsLaden(portItem))
            {
                return string.Format(MessageConstant.PORT_DELETE_LADEN_SEQ_REF_MSG, portName);
            }
            else
            {
                return string.Format(MessageConstant.PORT_DELETE_BALLAST_SEQ_REF_MSG, portName);
            }
        }
        /// <summary>
        /// Returns true only when the active cell editor is a popup editor whose popup is open, so
        /// the arrow keys stay inside the popup instead of leaving the grid.
        /// </summary>
        bool IsPopupOpened()
        {
            PopupBaseEdit editor = tvTableView.ActiveEditor as PopupBaseEdit;
            if (editor != null)
            {
                return editor.IsPopupOpen;
            }
            return false;
        }
		private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab)
			{
				ProcessTabKey(e);
				return;
			}
			if (e.Key == Key.Up)
            {
				// Up hands focus out only from the first row (handle 0) with no popup open; in
				// every other case the grid moves up by itself.
				if (tvTableView.FocusedRowHandle != 0 || IsPopupOpened())
				{
					return;
				}
                focusChangedHandler(this, e);
                e.Handled = true;
                return;
			}
			if (e.Key == Key.Enter)
			{
                ProcessEnterKey(e);
                return;
            }
			if (e.Key == Key.Down)
			{
				// Down is the mirror case: it leaves only from the last visible row,
				// VisibleRowCount - 1.
				if (tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1 || IsPopupOpened())
				{
					return;
				}
                focusChangedHandler(this, e);
                e.Handled = true;
                return;
			}
			if (e.Key == Key.Right)
			{
                ProcessRightKey(e);
                return;
			}
			if (e.Key == Key.Left)
			{
                ProcessLeftKey(e);
                return;
			}
			// Any other key that is not Delete or Backspace is left to the grid.
			if (e.Key != Key.Delete && e.Key != Key.Back)
			{
				return;
			}
			// While an editor is open, Delete and Backspace edit its text, and read-only columns
			// are never cleared.
			if (tvTableView.IsEditing || gcGridControl.CurrentColumn.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
			{
				return;
			}
			// On the port column the key goes through DeletePortItem instead of clearing the cell.
			if (gcGridControl.CurrentColumn == gcPort)
			{
				DeletePortItem(sender, e);
			}
			else if (gcGridControl.CurrentColumn == gcPortConsumptionOption
				|| gcGridControl.CurrentColumn == gcSpeedConsumptionOption
				|| gcGridControl.CurrentColumn == gcShoreCrane
				|| gcGridControl.CurrentColumn == gcArrival
				|| gcGridControl.CurrentColumn == gcDeparture
				|| gcGridControl.CurrentColumn == gcRoutingPoint)
			{
				// These columns ignore Delete and Backspace, and the key stays unhandled.
				return;
			}
			else if (gcGridControl.CurrentColumn == gcPortType)
			{
				// The port type can be cleared only while the row has no port.
				if (gcGridControl.GetFocusedRowCellValue(gcPort) != null)
				{
					return;
				}
				gcGridControl.SetFocusedRowCellValue(gcPortType, null);
			}
			else
			{
				gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
			}
			// The row is refreshed after clearing so its displayed cells reflect the new value.
			e.Handled = true;
			gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
		}

		/// <summary>
		/// With no active editor, Enter on the arrival or departure column raises the matching
		/// calendar click handler. With an editor, Enter at the last editable column moves to the
		/// next row's first visible column among LdRate, Sea, Idle, PortCharge and Port.
		/// </summary>
		private void ProcessEnterKey(KeyEventArgs e)
		{
			BaseEdit editor = tvTableView.ActiveEditor;
			if (editor == null)
			{
				if (gcGridControl.CurrentColumn == gcArrival)
				{
					e.Handled = true;
					RaiseHandler(arrivalCalendarClickHandler, e);
				}
				else if (gcGridControl.CurrentColumn == gcDeparture)
				{
					e.Handled = true;
					RaiseHandler(departureCalendarClickHandler, e);
				}
				return;
			}
			if (IsLastEditColumn())
			{
				tvTableView.FocusedRowHandle = tvTableView.FocusedRowHandle + 1;
				if (gcLdRate.Visible)
				{
					gcGridControl.CurrentColumn = gcLdRate;
				}
				else if (gcSea.Visible)
				{
					gcGridControl.CurrentColumn = gcSea;
				}
				else if (gcIdle.Visible)
				{
					gcGridControl.CurrentColumn = gcIdle;
				}
				else if (gcPortCharge.Visible)
				{
					gcGridControl.CurrentColumn = gcPortCharge;
				}
				else if (gcPort.Visible)
				{
					gcGridControl.CurrentColumn = gcPort;
				}
				else
				{
					gcGridControl.CurrentColumn = gcSea;
				}
				e.Handled = true;
				return;
			}
			// From the demurrage column, Enter jumps straight to the port charge column.
			if (gcGridControl.CurrentColumn == gcDem)
			{
				gcGridControl.CurrentColumn = gcPortCharge;
				e.Handled = true;
				return;
			}
			// On the last column of the last visible row, Enter hands focus out of the grid.
			if (IsLastColumn() && tvTableView.FocusedRowHandle == gcGridControl.VisibleRowCount - 1)
			{
				focusChangedHandler(this, e);
				e.Handled = true;
			}
		}

		/// <summary>
		/// At the last column of any row but the last, Right wraps to the start of the next row:
		/// port type if shown, else port, else sea. On the last row it returns unhandled. From port
		/// type, Right moves to the port column.
		/// </summary>
		private void ProcessRightKey(KeyEventArgs e)
		{
            if (IsLastColumn())
            {
                if (tvTableView.FocusedRowHandle >= gcGridControl.VisibleRowCount - 1)
                {
                    return;
                }
                tvTableView.FocusedRowHandle = tvTableView.FocusedRowHandle + 1;
                if (gcPortType.Visible)
                {
                    gcGridControl.CurrentColumn = gcPortType;
                }
                else if (gcPort.Visible)
                {
                    gcGridControl.CurrentColumn = gcPort;
                }
                else
                {
                    gcGridControl.CurrentColumn = gcSea;
                }
                e.Handled = true;
                return;
            }
            if (gcGridControl.CurrentColumn == gcPortType)
            {
                gcGridControl.CurrentColumn = gcPort;
                e.Handled = true;
            }
		}
		/// <summary>
		/// Acts only from the first column and below row 0. It wraps to the previous row's last
		/// visible column among Departure, Arrival and PortCharge, falling back to Port.
		/// </summary>
		private void ProcessLeftKey(KeyEventArgs e)
		{
            if (!IsFirstColumn())
            {
                return;
            }
            if (tvTableView.FocusedRowHandle <= 0)
            {
                return;
            }
            tvTableView.FocusedRowHandle = tvTableView.FocusedRowHandle - 1;
            if (gcDeparture.Visible)
            {
                gcGridControl.CurrentColumn = gcDeparture;
            }
            else if (gcArrival.Visible)
            {
                gcGridControl.CurrentColumn = gcArrival;
            }
            else if (gcPortCharge.Visible)
            {
                gcGridControl.CurrentColumn = gcPortCharge;
            }
            else
            {
                gcGridControl.CurrentColumn = gcPort;
            }
			e.Handled = true;
		}

		/// <summary>
		/// The modifiers are compared for equality, so only Shift alone counts as Shift+Tab. Below
		/// the first row, Shift+Tab behaves like Left. On the first row it hands focus out only
		/// from the port column.
		/// </summary>
		private void ProcessTabKey(KeyEventArgs e)
		{
			ModifierKeys eventModel = e.KeyboardDevice.Modifiers;
			if (eventModel == ModifierKeys.Shift)
			{
                if (tvTableView.FocusedRowHandle != 0)
                {
                    ProcessLeftKey(e);
                    return;
                }
                if (gcGridControl.CurrentColumn == gcPort)
                {
                    focusChangedHandler(this, e);
                    e.Handled = true;
                }
                return;
			}
            // Plain Tab behaves like Right except on the last row, where only the work column
            // hands focus out.
            if (tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1)
            {
                ProcessRightKey(e);
                return;
            }
            if (gcGridControl.CurrentColumn == gcWork)
            {
                e.Handled = true;
                focusChangedHandler(this, e);
            }
        }

		/// <summary>
		/// Port type is first when present, and port is first when port type is hidden. Sea is
		/// always treated as a first column, regardless of visibility.
		/// </summary>
		private bool IsFirstColumn()
		{
			var c = gcGridControl.CurrentColumn;
			if (c == gcPortType)
			{
				return true;
			}
			if (c == gcPort && !gcPortType.Visible)
			{
				return true;
			}
			if (c == gcSea)
			{
				return true;
			}
			return false;
        }

        /// <summary>
        /// Checks candidates from right to left. For example, with departure hidden and arrival
        /// shown, arrival is last. Port is last only when both consumption options and the routing
        /// point are hidden.
        /// </summary>
        private bool IsLastColumn()
        {
            var c = gcGridControl.CurrentColumn;
            if (c == gcDeparture)
            {
                return true;
            }
            if (c == gcArrival && !gcDeparture.Visible)
            {
                return true;
            }
            if (c == gcPortCharge && !gcArrival.Visible)
            {
                return true;
            }
            if (c == gcWork && !gcShoreCrane.Visible)
            {
                return true;
			}
            if (c == gcPort)
            {
                return !gcPortConsumptionOption.Visible && !gcSpeedConsumptionOption.Visible && !gcRoutingPoint.Visible;
			}
            return false;
        }

        /// <summary>
        /// Port charge ends the editable range when shown. Otherwise Des or Dem ends it, Idle ends
        /// it when Work is also hidden, and EcaDistance ends it when LdRate is also hidden.
        /// </summary>
        private bool IsLastEditColumn()
        {
            var c = gcGridControl.CurrentColumn;
            if (c == gcPortCharge)
            {
                return true;
            }
            if (c == gcDes && !gcPortCharge.Visible)
            {
                return true;
            }
            if (c == gcDem && !gcPortCharge.Visible)
            {
                return true;
            }
            if (c == gcIdle && !gcWork.Visible && !gcPortCharge.Visible)
            {
                return true;
            }
            if (c == gcEcaDistance)
            {
                return !gcLdRate.Visible && !gcPortCharge.Visible;
            }
            return false;
        }
    }
}
