/*
 * Decides how the port grid's cells are coloured and how the grid reacts when the current column
 * changes. ApplyCellAppearance picks a background brush for each column from the row's port item
 * and from whether the cell is editable. ApplyCellValueAppearance marks values that differ from
 * their synchronized or charter-party values with a changed brush. UpdateActiveColumnState runs an
 * action for the current column, then marks the key handled and refreshes the focused row. All of
 * them share gcGridControl, tvTableView and ParentViewModel.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        /// <summary>
        /// Accepts only handles from 0 to VisibleRowCount - 1; with 5 visible rows, handle 4 is
        /// valid, while 5 and -1 give false.
        /// </summary>
        private bool IsValidRowHandle(int rowHandle)
        {
            if (rowHandle >= 0)
            {
                return rowHandle < gcGridControl.VisibleRowCount;
            }

            return false;
        }

        private void UpdateActiveColumnState(ref ColumnChangedArgs a)
        {
            bool isShowTip = tvTableView.IsCheckShowTip();
            // While a tip is shown, or when the current column can't be edited, the method returns
            // at once and leaves the key event unhandled.
            if (isShowTip || gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
            {
                return;
            }
            // The port column passes the original sender and key arguments on to the port cell
            // handler.
            if (gcGridControl.CurrentColumn == gcPort)
            {
                PortCell_Loaded(a.sender, a.KeyArgs);
            }
            else if (gcGridControl.CurrentColumn == gcPortConsumptionOption
                || gcGridControl.CurrentColumn == gcRoutingPoint)
            {
                // Consumption option and routing point return before the key is marked handled, so
                // the grid still gets the key.
                return;
            }
            else if (gcGridControl.CurrentColumn == gcArrival)
            {
                // Arrival and departure ask the parent view model to recalculate with a null date,
                // then fall through to marking the key handled.
                ParentViewModel.RecalculateArrival(default(DateTime?));
            }
            else if (gcGridControl.CurrentColumn == gcDeparture)
            {
                ParentViewModel.RecalculateDeparture(default(DateTime?));
            }
            else if (gcGridControl.CurrentColumn == gcRotationType)
            {
                // Rotation type is selected again only while the focused row has no port; once a
                // port is set, the key is left unhandled.
                if (gcGridControl.GetFocusedRowCellValue(gcPort) is null)
                {
                    gcGridControl.SetCurrentColumn(gcRotationType, null);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Any other editable column is set again as the current column.
                gcGridControl.SetCurrentColumn((GridColumn)gcGridControl.CurrentColumn, null);
            }

            // Only the branches that didn't return reach this point: port, arrival, departure,
            // rotation type without a port, and the final else.
            a.KeyArgs.Handled = true;
            gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
        }

        /// <summary>
        /// The base brush is null for editable cells and blockedBrush otherwise, and each column
        /// branch either keeps it or swaps in a resource brush. Columns not listed leave Result as
        /// it was. Index 0 marks the first port, which only the departure column uses.
        /// </summary>
        private void ApplyCellAppearance(int index, ref CellAppearanceArgs a)
        {
            bool isEditable = IsCellEditable((GridColumn)a.AppearanceArgs.Column, a.AppearanceArgs.RowHandle);
            Brush input = isEditable ? null : blockedBrush;
            CargoReletPortItem linkedPort = CargoReletModel.FindLinkedPort(a.portItem);
            bool isFirstPort = index == 0;

            // A focused row is painted with the default brush, and every column rule is skipped,
            // while the grid lacks keyboard focus and no earlier handler set Handled.
            if (a.AppearanceArgs.RowSelectionState == SelectionState.Focused
                && !a.AppearanceArgs.Handled
                && !gcGridControl.IsKeyboardFocusWithin)
            {
                a.AppearanceArgs.Result = CellBrushes.Default;
                return;
            }

            var column = a.AppearanceArgs.Column;
            if (column == gcRowNumber)
            {
                a.AppearanceArgs.Result = CellBrushes.Default;
            }
            else if (column == gcRotationType
                || column == gcPortConsumptionOption
                || column == gcWeatherFactor
                || column == gcRoutingPoint)
            {
                a.AppearanceArgs.Result = input;
            }
            else if (column == gcPort)
            {
                // The unknown-port background needs all four conditions: ShowUn is on, and the
                // item is a relet port, is a port and is not known.
                a.AppearanceArgs.Result = ParentViewModel.ShowUn && a.portItem.IsReletPort && a.portItem.IsPort && !a.portItem.IsKnownPort
                    ? (Brush)FindResource(MagicString.UnknowPortBackground)
                    : input;
            }
            else if (column == gcDistance)
            {
                a.AppearanceArgs.Result = isEditable ? (Brush)FindResource(MagicString.EditableCellBackground) : input;
            }
            else if (column == gcEcaDistance)
            {
                // ECA distance looks editable even when the cell is blocked, as long as the item
                // has a linked port and an ECA area.
                a.AppearanceArgs.Result = isEditable || (linkedPort != null && a.portItem.HasEcaArea)
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcSpeed)
            {
                // A null speed counts as 0. With speed null and distance 120, the cell gets the
                // unknown-port brush. With distance null or 0 it falls back to the base brush,
                // because a null distance does not compare greater than 0.
                if (isEditable && a.portItem.Speed.GetValueOrDefault() == 0)
                {
                    double? distance = a.portItem.Distance;
                    if (distance > 0)
                    {
                        a.AppearanceArgs.Result = (Brush)FindResource(MagicString.UnknowPortBackground);
                        return;
                    }
                }
                a.AppearanceArgs.Result = input;
            }
            else if (column == gcSea)
            {
                a.AppearanceArgs.Result = a.portItem.IsPort && linkedPort != null
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcHeadLdRate)
            {
                a.AppearanceArgs.Result = a.portItem.HeadLayTimeBalancingData.CpItem.HasLdRate
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcHeadDem || column == gcHeadDes)
            {
                // Head Dem and Des cells need both editability and either an L/D rate or zero lay
                // time on the head charter party item.
                a.AppearanceArgs.Result = isEditable && (a.portItem.HeadLayTimeBalancingData.CpItem.HasLdRate || a.portItem.HeadLayTimeBalancingData.CpItem.LayTime.IsZero)
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcSubLdRate)
            {
                a.AppearanceArgs.Result = a.portItem.PortLayTimeBalancingData.CpItem.HasLdRate
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcSubDem || column == gcSubDes)
            {
                a.AppearanceArgs.Result = isEditable && (a.portItem.PortLayTimeBalancingData.CpItem.HasLdRate || a.portItem.PortLayTimeBalancingData.CpItem.LayTime.IsZero)
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcSubPortIdle)
            {
                a.AppearanceArgs.Result = a.portItem.PortLayTimeBalancingData.CpItem.LayTime.HasPortIdle
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcSubPortWork)
            {
                a.AppearanceArgs.Result = a.portItem.PortLayTimeBalancingData.CpItem.LayTime.HasPortWork
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcArrival)
            {
                a.AppearanceArgs.Result = a.portItem.IsPort && linkedPort != null
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
            else if (column == gcDeparture)
            {
                // Departure gets the editable brush on every port row except the first (index 0).
                a.AppearanceArgs.Result = a.portItem.IsPort && !isFirstPort
                    ? (Brush)FindResource(MagicString.EditableCellBackground)
                    : input;
            }
        }

        /// <summary>
        /// Each branch sets a new changed brush when the value differs from its reference, and null
        /// otherwise. Unlisted columns keep their Result. The port branch never resets Result to
        /// null.
        /// </summary>
        private void ApplyCellValueAppearance(int index, ref CellAppearanceArgs a)
        {
            var column = a.AppearanceArgs.Column;
            if (column == gcRotationType)
            {
                // A rotation type of Port is flagged only for items that are not in the model's
                // linked ports.
                a.AppearanceArgs.Result = a.portItem.RotationType == PortRotationType.Port && !CargoReletModel.LinkedPorts.Contains(a.portItem)
                    ? CellBrushes.CreateChanged()
                    : null;
            }
            else if (column == gcPort)
            {
                if (ParentViewModel.SyncViewModel.IsSingleVoyageSynchronized(a.portItem) || a.portItem.Port is CustomPort)
                {
                    a.AppearanceArgs.Result = CellBrushes.CreateChanged();
                }
            }
            else if (column == gcDistance)
            {
                // Nullable equality makes two nulls equal. A Distance of 120 against a
                // SyncDistance of 118 gives the changed brush.
                a.AppearanceArgs.Result = a.portItem.Distance == a.portItem.SyncDistance ? null : CellBrushes.CreateChanged();
            }
            else if (column == gcEcaDistance)
            {
                a.AppearanceArgs.Result = a.portItem.EcaDistance == a.portItem.SyncEcaDistance ? null : CellBrushes.CreateChanged();
            }
            else if (column == gcSpeed)
            {
                // Speed is compared with the sync value the parent view model returns for this
                // row's index.
                a.AppearanceArgs.Result = a.portItem.Speed == ParentViewModel.GetPortsSpeedSyncValue(index) ? null : CellBrushes.CreateChanged();
            }
            else if (column == gcSubPortIdle)
            {
                // Port idle is flagged only when there is no L/D rate, the lay time has a port
                // idle value, and the current idle time differs from it.
                a.AppearanceArgs.Result = !a.portItem.PortLayTimeBalancingData.CpItem.HasLdRate
                    && a.portItem.PortLayTimeBalancingData.CpItem.LayTime.HasPortIdle
                    && a.portItem.PortLayTimeBalancingData.CurrentPortIdleTime != a.portItem.PortLayTimeBalancingData.CpItem.LayTime.PortIdle
                    ? CellBrushes.CreateChanged()
                    : null;
            }
            else if (column == gcSubPortWork)
            {
                a.AppearanceArgs.Result = !a.portItem.PortLayTimeBalancingData.CpItem.HasLdRate
                    && a.portItem.PortLayTimeBalancingData.CpItem.LayTime.HasPortWork
                    && a.portItem.PortLayTimeBalancingData.CurrentPortWorkTime != a.portItem.PortLayTimeBalancingData.CpItem.LayTime.PortWork
                    ? CellBrushes.CreateChanged()
                    : null;
            }
            else if (column == gcHeadDem || column == gcHeadDes)
            {
                // Head columns check the owner side, and the sub columns below check the charterer
                // side.
                a.AppearanceArgs.Result = HireSoa.CheckSoaData(a.portItem, CharterPartyType.Owner) ? CellBrushes.CreateChanged() : null;
            }
            else if (column == gcSubDem || column == gcSubDes)
            {
                a.AppearanceArgs.Result = HireSoa.CheckSoaData(a.portItem, CharterPartyType.Charterer) ? CellBrushes.CreateChanged() : null;
            }
        }

        private string GetSyncIdValue(GridColumn syncIdColumn)
        {
            // The cell is read from the focused row, and a null value stays null instead of being
            // passed to ToStrSafety.
            object data = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);
            if (data is null)
            {
                return null;
            }

            return data.ToStrSafety();
        }
    }
}
