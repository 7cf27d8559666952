/*
 * Handles keyboard input for the port grid of TimeCharterPortControl. A nested handler object
 * reads the owner's grid, table view and port list, and then clears the focused cell, moves the
 * focused row, wraps column focus between rows, or opens or closes the editor. When a guard fails,
 * the row and column handlers return early and leave the key unhandled; they set e.Handled only
 * after acting. Row moves shift the view's FocusedRowHandle by ConstantProvider.avrh(5). Two
 * structs bundle the owner control with per-call data.
 */
namespace Jaldevo.Tramper.Controls.Estimation
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Windows.Controls;
	using DevExpress.Utils;
	using DevExpress.Xpf.Grid;
	using Jaldevo.App.Controls;
	using Jaldevo.Tramper.Types.TimeCharter;

	public partial class TimeCharterPortControl : UserControl
	{
		internal sealed partial class KeyHandlerState
		{
			/// <summary>
			/// Exits without handling the key when an editor is open in the view or the focused
			/// column's editability reads as the value from ConstantProvider.avrh(1).
			/// </summary>
			internal void HandleCellKeyDown()
			{
				if( Owner.tvTableView.ActiveEditor != null ||
					(int) ( Owner.gcGridControl.CurrentColumn?.AllowEditing ?? DefaultBoolean.Default ) == ConstantProvider.avrh( 1 ) ) {
					return;
				}

				// Columns are matched by reference, so only the owner's own column instances
				// match. Any other column falls through to the last branch, which sets the focused
				// cell to null.
				ColumnBase column = Owner.gcGridControl.CurrentColumn;
				GridColumn portColumn = Owner.gcPort;

				if( ReferenceEquals( column, portColumn ) ) {
					// The port column hands the same sender and event to PortEdit_PortDeleting
					// instead of nulling the cell here.
					Owner.PortEdit_PortDeleting( sender, e );
				}
				else if( ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcPortConsumptionOption ) ||
					ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcRoutingPoint ) ||
					ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcSpeedConsumptionOption ) ) {
					// These three columns return before e.Handled and RefreshRow, so the key keeps
					// its default handling.
					return;
				}
				else if( ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcArrival ) ) {
					ArrivalDateSetter.Set( Owner.gcGridControl.CurrentItem as TimeCharterPortItem, default( DateTime? ) );
				}
				else if( ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcDeparture ) ) {
					DepartureDateSetter.Set( Owner.gcGridControl.CurrentItem as TimeCharterPortItem, default( DateTime? ) );
				}
				else if( ReferenceEquals( Owner.gcGridControl.CurrentColumn, Owner.gcRotationType ) ) {
					// When the focused row's port cell holds a value, the key
					// is left unhandled and focus stays put.
					if( Owner.gcGridControl.GetCellValue( Owner.gcGridControl.View.FocusedRowHandle, Owner.gcPort ) != null ) {
						return;
					}

					// The rotation type is cleared only when the focused row has no port value.
					Owner.gcGridControl.SetCellValue( Owner.gcGridControl.View.FocusedRowHandle, Owner.gcRotationType, null );
				}
				else {
					Owner.gcGridControl.SetCellValue( Owner.tvTableView.FocusedRowHandle, Owner.gcGridControl.CurrentColumn, null );
				}

				e.Handled = ConstantProvider.avrh( 1 ) != 0;
				// Every clearing branch that did not return reaches this point, so the focused row
				// is redrawn with its cleared value.
				Owner.gcGridControl.RefreshRow( Owner.tvTableView.FocusedRowHandle );
			}

			internal void IncrementTablePosition()
			{
				if( Owner.tvTableView.ActiveEditor != null ) {
					return;
				}

				TimeCharterPortItem item = Owner.gcGridControl.CurrentItem as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				// A row before the last port moves without further checks. Otherwise the move
				// needs the item to be a valid listed port and all earlier ports to pass
				// InsertAllowedChecker.
				if( !PortItemEqualityCheck.IsBeforeLastPort( Owner.PortItems, item ) ) {
					if( !ListedPortCheck.IsValidListedPort( Owner.PortItems, item ) ||
						!InsertAllowedChecker.AreEarlierPortsValid( Owner.PortItems, item ) ) {
						return;
					}
				}

				GeneralTableView tableView = Owner.tvTableView;
				// DecrementTablePosition and HandleNavigationBackward subtract this same step.
				tableView.FocusedRowHandle = tableView.FocusedRowHandle + ConstantProvider.avrh( 5 );
				e.Handled = ConstantProvider.avrh( 1 ) != 0;
			}

			internal void DecrementTablePosition()
			{
				if( Owner.tvTableView.ActiveEditor != null ) {
					return;
				}

				TimeCharterPortItem item = Owner.gcGridControl.CurrentItem as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				// The first port row never moves up.
				if( !FirstPortCheck.IsAfterFirstPort( Owner.PortItems, item ) ) {
					return;
				}

				GeneralTableView tableView = Owner.tvTableView;
				tableView.FocusedRowHandle = tableView.FocusedRowHandle - ConstantProvider.avrh( 5 );
				e.Handled = ConstantProvider.avrh( 1 ) != 0;
			}

			internal void HandleNavigationForward()
			{
				TimeCharterPortItem item = Owner.gcGridControl.CurrentItem as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				// Only a key on the last column is handled; on any other column it keeps its
				// default handling.
				if( !LastColumnCheck.IsLastColumnFocused( Owner.tvTableView ) ) {
					return;
				}

				// Before the last port, focus drops one row. At the last port, focus returns to
				// the first visible column of the same row, after the same checks
				// IncrementTablePosition makes.
				if( PortItemEqualityCheck.IsBeforeLastPort( Owner.PortItems, item ) ) {
					GeneralTableView tableView = Owner.tvTableView;
					tableView.FocusedRowHandle = tableView.FocusedRowHandle + ConstantProvider.avrh( 5 );
				}
				else {
					if( !ListedPortCheck.IsValidListedPort( Owner.PortItems, item ) ) {
						return;
					}

					if( !InsertAllowedChecker.AreEarlierPortsValid( Owner.PortItems, item ) ) {
						return;
					}

					Owner.gcGridControl.CurrentColumn = Owner.tvTableView.VisibleColumns.FirstOrDefault();
				}

				e.Handled = ConstantProvider.avrh( 1 ) != 0;
			}

			internal void HandleNavigationBackward()
			{
				TimeCharterPortItem item = Owner.gcGridControl.CurrentItem as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				if( !FirstPortCheck.IsAfterFirstPort( Owner.PortItems, item ) ) {
					return;
				}

				if( !FirstColumnCheck.IsFirstColumnFocused( Owner.tvTableView ) ) {
					return;
				}

				// The column is set before the row changes, so the previous row is entered at its
				// last visible column.
				Owner.gcGridControl.CurrentColumn = Owner.tvTableView.VisibleColumns.LastOrDefault();

				GeneralTableView tableView = Owner.tvTableView;
				tableView.FocusedRowHandle = tableView.FocusedRowHandle - ConstantProvider.avrh( 5 );

				e.Handled = ConstantProvider.avrh( 1 ) != 0;
			}

			internal void HandleEditorRequest()
			{
				// Only the key equal to avrh(3) opens the editor; any other key closes it.
				// e.Handled is never set here.
				if( (int) e.Key == ConstantProvider.avrh( 3 ) ) {
					this.Owner.tvTableView.ShowEditor();
					return;
				}

				this.Owner.CloseEditor();
			}
		}

		/// <summary>
		/// Auto layout lets the runtime order the fields. The struct pairs the owner control with a
		/// string syncId.
		/// </summary>
		[StructLayout( LayoutKind.Auto )]
		internal struct BorderState
		{
			public TimeCharterPortControl Owner;
			public string syncId;
		}

		/// <summary>
		/// Bundles the owner, the cell-appearance event arguments and the row's port item in one
		/// value.
		/// </summary>
		[StructLayout( LayoutKind.Auto )]
		internal struct CellAppearanceContext
		{
			public TimeCharterPortControl Owner;
			public CustomCellAppearanceEventArgs e;
			public TimeCharterPortItem item;
		}
	}
}
