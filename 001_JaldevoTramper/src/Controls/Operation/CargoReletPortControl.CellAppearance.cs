/*
 * Chooses background and highlight brushes for each cell of a DevExpress grid of cargo relet port
 * rows, and holds small helpers for reading the focused row. ApplyCellAppearance picks a fill
 * brush from whether the cell can take focus or be edited and from the port's data.
 * ApplyCellHighlight returns red where a value disagrees with what the port or its terms require.
 * Both methods read the column, row and port item from a CellAppearanceContext passed by ref and
 * write their answer into its CellArgs.Result. The nested classes bundle a port item or row handle
 * so their methods can be used as predicates or per-column actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CargoReletPortControl.xaml interaction logic
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        /// <param name="index">index of row</param>
        /// <param name="container">
        /// CellArgs: event args
        /// portItem: item value
        /// </param>
        void ApplyCellAppearance(int index, ref CellAppearanceContext container)
        {
            // Focusability and editability are worked out once from the column and row handle, and
            // the branches below read them again and again.
            bool isFocusable = IsCellFocusable((GridColumn)container.CellArgs.Column, container.CellArgs.RowHandle);
            bool isEditable = IsCellEditable((GridColumn)container.CellArgs.Column, container.CellArgs.RowHandle);

            // Many branches fall back to this brush: null when the cell can take focus,
            // blockedBrush when it cannot.
            Brush readOnlyColor = isFocusable ? null : blockedBrush;

            // A null previous port marks a row with nothing before it, and the distance, speed,
            // sea and arrival branches require one before they show the calculated brush.
            CargoReletPortItem prevPortItem = this.Operation.GetPreviousPort(container.portItem);
            bool isFirstRow = index == 0;
            CargoReletPortCpItem subDisplacementData = container.portItem.SubPortCpData;

            // On the focused row, while the grid holds keyboard focus and the event is not yet
            // handled, the cell turns transparent and no column rule below runs.
            if (container.CellArgs.RowSelectionState == SelectionState.Focused
                && !container.CellArgs.Handled
                && this.gcGridControl.IsKeyboardFocusWithin)
            {
                container.CellArgs.Result = Brushes.Transparent;
                return;
            }

            if (container.CellArgs.Column == this.gcRowNumber)
            {
                container.CellArgs.Result = Brushes.Transparent;
            }
            else if (container.CellArgs.Column == this.gcRotationType ||
                     container.CellArgs.Column == this.gcPortConsumptionOption ||
                     container.CellArgs.Column == this.gcRoutingPoint)
            {
                // Rotation type, consumption option and routing point get only the default
                // focusable or blocked brush.
                container.CellArgs.Result = readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcPort)
            {
                // A port cell that takes focus but cannot be edited shows fixedBrush, so a locked
                // port looks different from a blocked one.
                container.CellArgs.Result = isFocusable && !isEditable ? fixedBrush : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcDistance ||
                     container.CellArgs.Column == this.gcEcaDistance)
            {
                // Distances count as calculated only for an enabled row with a previous port that
                // is not flagged as the first port.
                container.CellArgs.Result = container.portItem.IsEnabled && prevPortItem != null && !container.portItem.IsFirstPort
                    ? calculatedBrush
                    : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcWeatherFactor)
            {
                container.CellArgs.Result = isFocusable && container.portItem.IsWeatherFactor()
                    ? calculatedBrush
                    : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcSpeed)
            {
                // Speed is calculated only when weather factor applies to an enabled row with a
                // previous port.
                if (container.portItem.IsEnabled && prevPortItem != null && container.portItem.IsWeatherFactor())
                {
                    container.CellArgs.Result = calculatedBrush;
                }
                else
                {
                    // Otherwise a focusable row with no speed but a positive distance is flagged
                    // invalid. For example, LpSpeed null and Distance 120 gives invalidBrush, and
                    // Distance 0 falls through to the default brush.
                    if (isFocusable)
                    {
                        var lpSpeed = container.portItem.LpSpeed;
                        // GetValueOrDefault makes a missing speed count the same as zero.
                        if (lpSpeed.GetValueOrDefault() == 0)
                        {
                            var distance = container.portItem.Distance;
                            if (distance > 0)
                            {
                                container.CellArgs.Result = invalidBrush;
                                return;
                            }
                        }
                    }
                    container.CellArgs.Result = readOnlyColor;
                }
            }
            else if (container.CellArgs.Column == this.gcSea)
            {
                container.CellArgs.Result = container.portItem.IsEnabled && prevPortItem != null
                    ? calculatedBrush
                    : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcHeadLdRate)
            {
                // Load rate cells follow only the IsCalculated flag of the head charter party
                // data.
                container.CellArgs.Result = container.portItem.HdPortCpData.Value.IsCalculated ? calculatedBrush : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcHeadDem ||
                     container.CellArgs.Column == this.gcHeadDes)
            {
                // && binds tighter than ||, so the cell is calculated when it is focusable and the
                // data is either calculated or has zero terms. For example, a focusable row with
                // uncalculated data and non-zero terms gets readOnlyColor.
                container.CellArgs.Result = !isFocusable || !container.portItem.HdPortCpData.Value.IsCalculated && !container.portItem.HdPortCpData.Value.Terms.IsZero ? readOnlyColor : calculatedBrush;
            }
            else if (container.CellArgs.Column == this.gcSubLdRate)
            {
                container.CellArgs.Result = container.portItem.SubPortCpData.Value.IsCalculated ? calculatedBrush : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcSubDem ||
                     container.CellArgs.Column == this.gcSubDes)
            {
                // Same rule as the head demurrage and despatch cells, applied to the sub charter
                // party data.
                container.CellArgs.Result = !isFocusable || !container.portItem.SubPortCpData.Value.IsCalculated && !container.portItem.SubPortCpData.Value.Terms.IsZero ? readOnlyColor : calculatedBrush;
            }
            else if (container.CellArgs.Column == this.gcSubPortIdle)
            {
                // Port idle is left at the default brush for a disabled row, the first row, or
                // when the sub terms have no idle rate and the port is not idle.
                container.CellArgs.Result = !container.portItem.IsEnabled || isFirstRow
                    || (!subDisplacementData.Value.Terms.HasPortIdleRate && !container.portItem.IsPortIdle())
                    ? readOnlyColor
                    : calculatedBrush;
            }
            else if (container.CellArgs.Column == this.gcSubPortWork)
            {
                // Port work needs an enabled sea-day row, and then either a work rate in the sub
                // terms or an idle port.
                container.CellArgs.Result = container.portItem.IsEnabled && container.portItem.IsSeaDay()
                                            && (subDisplacementData.Value.Terms.HasPortWorkRate || container.portItem.IsPortIdle())
                    ? calculatedBrush
                    : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcArrival)
            {
                // Arrival is calculated only when weather factor is off, the opposite of the speed
                // rule.
                container.CellArgs.Result = container.portItem.IsEnabled && prevPortItem != null
                                            && !container.portItem.IsWeatherFactor()
                    ? calculatedBrush
                    : readOnlyColor;
            }
            else if (container.CellArgs.Column == this.gcDeparture)
            {
                // Departure is calculated for an enabled idle port that is not the first row.
                container.CellArgs.Result = container.portItem.IsEnabled && !isFirstRow
                                            && container.portItem.IsPortIdle()
                    ? calculatedBrush
                    : readOnlyColor;
            }
        }

        /// <summary>
        /// Sets red or null in most branches. The port branch only ever sets red and otherwise
        /// leaves Result as it was.
        /// </summary>
        void ApplyCellHighlight(int index, ref CellAppearanceContext container)
        {
            CargoReletPortCpItem subCpData = container.portItem.SubPortCpData;

            if (container.CellArgs.Column == this.gcRotationType)
            {
                // A terminal rotation goes red unless the port is already among the operation's
                // error ports or is the first port.
                container.CellArgs.Result =
                    container.portItem.GetRotationType() == PortRotationType.Terminal
                    && !this.Operation.GetErrorPorts().Contains(container.portItem)
                    && !container.portItem.IsFirstPort
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcPort)
            {
                if (this.ViewModel.InvalidPortItems.Contains(container.portItem))
                {
                    container.CellArgs.Result = Brushes.Red;
                }
            }
            else if (container.CellArgs.Column == this.gcDistance)
            {
                // A distance that differs from the required distance goes red, except on the first
                // port.
                container.CellArgs.Result =
                    container.portItem.Distance != container.portItem.RequireDistance
                    && !container.portItem.IsFirstPort
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcEcaDistance)
            {
                container.CellArgs.Result =
                    container.portItem.EcaDistance != container.portItem.RequireEcaDistance
                    && !container.portItem.IsFirstPort
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcSpeed)
            {
                // Speed goes red when LpSpeed differs from the view model's loading speed for this
                // row index, unless weather factor drives the speed.
                container.CellArgs.Result =
                    container.portItem.LpSpeed != this.ViewModel.GetLoadingSpeed(index)
                    && !container.portItem.IsWeatherFactor()
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcSubPortIdle)
            {
                // An entered idle rate goes red only when the data is not calculated, the terms
                // define an idle rate, the two rates differ and the port is not idle.
                container.CellArgs.Result =
                    !subCpData.Value.IsCalculated
                    && subCpData.Value.Terms.HasPortIdleRate
                    && subCpData.PortIdleRate != subCpData.Value.Terms.PortIdleRate
                    && !container.portItem.IsPortIdle()
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcSubPortWork)
            {
                container.CellArgs.Result =
                    !subCpData.Value.IsCalculated
                    && subCpData.Value.Terms.HasPortWorkRate
                    && subCpData.PortWorkRate != subCpData.Value.Terms.PortWorkRate
                    && !container.portItem.IsPortIdle()
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcHeadDem ||
                     container.CellArgs.Column == this.gcHeadDes)
            {
                // Demurrage and despatch take their red flag from the voyage port grid's piracy
                // check for the head or sub charter party.
                container.CellArgs.Result =
                    this.voyagePortGridControl.GetPiracyData(container.portItem, CharterPartyType.Head)
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcSubDem ||
                     container.CellArgs.Column == this.gcSubDes)
            {
                container.CellArgs.Result =
                    this.voyagePortGridControl.GetPiracyData(container.portItem, CharterPartyType.Sub)
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcArrival)
            {
                // Invalid arrival is ignored on the first port and invalid departure on the last,
                // matching the ends of the voyage.
                container.CellArgs.Result =
                    !container.portItem.IsFirstPort
                    && container.portItem.IsArrivalInvalid
                        ? Brushes.Red
                        : null;
            }
            else if (container.CellArgs.Column == this.gcDeparture)
            {
                container.CellArgs.Result =
                    !container.portItem.IsLastPort
                    && container.portItem.IsDepartureInvalid
                        ? Brushes.Red
                        : null;
            }
        }

        /// <summary>
        /// Reads the given column on the focused row and returns null when the cell is null,
        /// otherwise its string form.
        /// </summary>
        string GetSyncId(GridColumn syncIdColumn)
        {
            object result = this.gcGridControl.GetCellValue(this.tvTableView.FocusedRowHandle, syncIdColumn);
            return result == null ? null : result.ToString();
        }

        /// <summary>
        /// Compares the focused row with the row below it and returns true only when both are
        /// valid, share a rotation type and differ in rotation key.
        /// </summary>
        bool HasRotationChanged()
        {
            var focusdPortItem = (CargoReletPortItem)this.gcGridControl.GetFocusedRow();
            var nextPortItem = (CargoReletPortItem)this.gcGridControl.GetRow(this.tvTableView.FocusedRowHandle + 1);
            if (!focusdPortItem.IsValid() || !nextPortItem.IsValid())
            {
                return false;
            }

            var focusedRotationType = focusdPortItem.GetRotationType();
            var nextRotationType = nextPortItem.GetRotationType();

            if (focusedRotationType == nextRotationType)
            {
                return focusdPortItem.GetRotationKey() != nextPortItem.GetRotationKey();
            }
            return false;
        }

        /// <summary>
        /// Holds a port item so that MatchesFilterItem can serve as a predicate that matches other
        /// ports by SyncId.
        /// </summary>
        internal sealed class PortItemFilterContext
        {
            public CargoReletPortItem portItem;

            internal bool MatchesFilterItem(CargoReletPortItem p)
            {
                return p.SyncId == portItem.SyncId;
            }
        }

        /// <summary>
        /// Same SyncId match as PortItemFilterContext, kept as a separate holder for search use.
        /// </summary>
        internal sealed class PortItemHolder
        {
            public CargoReletPortItem portItem;

            internal bool MatchesSearchItem(CargoReletPortItem p)
            {
                return p.SyncId == portItem.SyncId;
            }
        }

        /// <summary>
        /// Holds the owner control and a row handle so that SetColumnState can be applied to each
        /// column for that row.
        /// </summary>
        internal sealed class ColumnStateUpdater
        {
            public CargoReletPortControl Owner;
            public int rowHandle;

            internal void SetColumnState(GridColumn c)
            {
                c.AllowFocus = Owner.IsCellFocusable(c, rowHandle);
                // Editing is allowed only when the view model as a whole is editable and the cell
                // itself is editable for this row.
                c.AllowEditing = Owner.ViewModel.IsEditable && Owner.IsCellEditable(c, rowHandle)
                    ? DefaultBoolean.True
                    : DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Bundles the owner, the key event args and the sender of a key press in one value.
        /// </summary>
        internal struct KeyDownState
        {
            public CargoReletPortControl Owner;
            public KeyEventArgs KeyArgs;
            public object sender;
        }

        /// <summary>
        /// Passed by ref into both appearance methods, which write their brush back through
        /// CellArgs.Result.
        /// </summary>
        internal struct CellAppearanceContext
        {
            public CargoReletPortControl Owner;
            public CustomCellAppearanceEventArgs CellArgs;
            public CargoReletPortItem portItem;
        }
    }
}
