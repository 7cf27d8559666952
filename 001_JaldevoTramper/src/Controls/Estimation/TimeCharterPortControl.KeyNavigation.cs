namespace Jaldevo.Tramper.Controls.Estimation
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Controls;
	using DevExpress.Xpf.Grid;
	using Jaldevo.App.Controls;
	using Jaldevo.Tramper.Types.TimeCharter;

	public partial class TimeCharterPortControl : UserControl
	{
		internal sealed partial class KeyHandlerState
		{
			/// <summary>
			/// Exits without handling the key when the view's delete check passes or the focused
			/// column's editability reads as the value from ConstantProvider.avrh(1).
			/// </summary>
			internal void HandleCellKeyDown()
			{
				if( DataViewDeleteChecker.aztr( Owner.tvTableView ) ||
					(int) ColumnEditabilityReader.bcgy( FocusedColumnReader.azrd( Owner.gcGridControl ) ) == ConstantProvider.avrh( 1 ) ) {
					return;
				}

				ColumnBase column = FocusedColumnReader.azrd( Owner.gcGridControl );
				GridColumn portColumn = Owner.gcPort;

				// Only the port column gets its own key handler; every branch below it compares
				// the focused column by reference.
				if( ReferenceEquals( column, portColumn ) ) {
					KeyDownHandlers.cgsh( Owner, sender, e );
				}
				else if( ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcPortConsumptionOption ) ||
					ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcRoutingPoint ) ||
					ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcSpeedConsumptionOption ) ) {
					// These three option columns return before the event is marked handled, so the
					// grid still processes the key.
					return;
				}
				else if( ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcArrival ) ) {
					// Clears the arrival time of the focused port item by setting it to a null
					// DateTime.
					ArrivalDateSetter.cgrp( PortItemResolver.cgpj( Owner ), default( DateTime? ) );
				}
				else if( ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcDeparture ) ) {
					DepartureDateSetter.cgrr( PortItemResolver.cgpj( Owner ), default( DateTime? ) );
				}
				else if( ReferenceEquals( FocusedColumnReader.azrd( Owner.gcGridControl ), Owner.gcRotationType ) ) {
					// When SingletonHolder5424.cdob returns non-null for the port column, the key
					// is left unhandled and focus stays put.
					if( SingletonHolder5424.cdob( Owner.gcGridControl, Owner.gcPort ) != null ) {
						return;
					}

					ColumnFocusSetter.azsf( Owner.gcGridControl, Owner.gcRotationType, null );
				}
				else {
					OwnerStateUpdater.cgqx( Owner, null );
				}

				// Reached by the port, arrival, departure, rotation type and fallback branches,
				// which then also refresh the grid.
				KeyEventHandledSetter.awsi( e, ConstantProvider.avrh( 1 ) != 0 );
				GridRefresher.azsh( Owner.gcGridControl, SelfHolder046.awzy( Owner.tvTableView ) );
			}

			/// <summary>
			/// Moves the focused row forward by the offset from ConstantProvider.avrh(5), but not
			/// while an editor has focus.
			/// </summary>
			internal void IncrementTablePosition()
			{
				if( EditorFocusQuery.azup( Owner.tvTableView ) ) {
					return;
				}

				TimeCharterPortItem item = FocusedItemAccessor.bgqs( Owner.gcGridControl ) as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				// A row that fails the equality check may move only if both context checks pass.
				if( !PortItemEqualityCheck.bfjm( ControlContextProvider.cgpb( Owner ), item ) ) {
					if( !SingletonHolder4492.bmrw( ControlContextProvider.cgpb( Owner ), item ) ||
						!InsertAllowedChecker.bumn( ControlContextProvider.cgpb( Owner ), item ) ) {
						return;
					}
				}

				GeneralTableView tableView = Owner.tvTableView;
				SelfHolder038.awzi( tableView, SelfHolder046.awzy( tableView ) + ConstantProvider.avrh( 5 ) );
				KeyEventHandledSetter.awsi( e, ConstantProvider.avrh( 1 ) != 0 );
			}

			/// <summary>
			/// Mirror of IncrementTablePosition, with one context check gating the backward move.
			/// </summary>
			internal void DecrementTablePosition()
			{
				if( EditorFocusQuery.azup( Owner.tvTableView ) ) {
					return;
				}

				TimeCharterPortItem item = FocusedItemAccessor.bgqs( Owner.gcGridControl ) as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				if( !SingletonHolder4462.bmrq( ControlContextProvider.cgpb( Owner ), item ) ) {
					return;
				}

				GeneralTableView tableView = Owner.tvTableView;
				SelfHolder038.awzi( tableView, SelfHolder046.awzy( tableView ) - ConstantProvider.avrh( 5 ) );
				KeyEventHandledSetter.awsi( e, ConstantProvider.avrh( 1 ) != 0 );
			}

			/// <summary>
			/// On a row that passes the equality check this moves focus forward; on any other row
			/// it binds a new row, and only when both context checks pass.
			/// </summary>
			internal void HandleNavigationForward()
			{
				TimeCharterPortItem item = FocusedItemAccessor.bgqs( Owner.gcGridControl ) as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				if( !SingletonHolder3003.bwgj( Owner.tvTableView ) ) {
					return;
				}

				if( PortItemEqualityCheck.bfjm( ControlContextProvider.cgpb( Owner ), item ) ) {
					GeneralTableView tableView = Owner.tvTableView;
					SelfHolder038.awzi( tableView, SelfHolder046.awzy( tableView ) + ConstantProvider.avrh( 5 ) );
				}
				else {
					if( !SingletonHolder4492.bmrw( ControlContextProvider.cgpb( Owner ), item ) ) {
						return;
					}

					if( !InsertAllowedChecker.bumn( ControlContextProvider.cgpb( Owner ), item ) ) {
						return;
					}

					SelfHolder044.awzu( Owner.gcGridControl, SingletonHolder3013.bwgl( Owner.tvTableView ) );
				}

				KeyEventHandledSetter.awsi( e, ConstantProvider.avrh( 1 ) != 0 );
			}

			internal void HandleNavigationBackward()
			{
				TimeCharterPortItem item = FocusedItemAccessor.bgqs( Owner.gcGridControl ) as TimeCharterPortItem;
				if( item == null ) {
					return;
				}

				if( !SingletonHolder4462.bmrq( ControlContextProvider.cgpb( Owner ), item ) ) {
					return;
				}

				if( !SingletonHolder3023.bwgn( Owner.tvTableView ) ) {
					return;
				}

				// Binds the row before the position is decremented, so the step back works from
				// the newly bound row.
				SelfHolder044.awzu( Owner.gcGridControl, GridRowBinder.banl( Owner.tvTableView ) );

				GeneralTableView tableView = Owner.tvTableView;
				SelfHolder038.awzi( tableView, SelfHolder046.awzy( tableView ) - ConstantProvider.avrh( 5 ) );

				KeyEventHandledSetter.awsi( e, ConstantProvider.avrh( 1 ) != 0 );
			}

			/// <summary>
			/// One key code launches the editor; any other key closes it.
			/// </summary>
			internal void HandleEditorRequest()
			{
				if( (int) KeyCodeConverter.azub( KeyEventSource.aztz( e ) ) == ConstantProvider.avrh( 3 ) ) {
					EditorLauncher.cgsj( this );
					return;
				}

				EditorCloser2.cgsf( this );
			}
		}

		[StructLayout( LayoutKind.Auto )]
		internal struct BorderState
		{
			public TimeCharterPortControl Owner;
			public string syncId;
		}

		[StructLayout( LayoutKind.Auto )]
		internal struct CellAppearanceContext
		{
			public TimeCharterPortControl Owner;
			public CustomCellAppearanceEventArgs e;
			public TimeCharterPortItem item;
		}
	}
}
