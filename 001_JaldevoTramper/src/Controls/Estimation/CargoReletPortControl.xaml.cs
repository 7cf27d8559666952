/*
 * Declares part of a grid-based port editor control. It registers a FocusedPortSyncId dependency
 * property whose changes run FocusedPortSyncIdChanged, and exposes events for focus, distance,
 * time-type and clear actions. It also offers typed shortcuts that cast the DataContext, the
 * focused grid column's Tag and the grid's ItemsSource.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Controls.Estimation
{
	/// <summary>
	/// CargoReletPort.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class CargoReletPortControl : UserControl
	{
		#region [ Dependency Properties & Routed Event ]

		/// <summary>
		/// Port 정보를 변경하는 ViewModel의 인스턴스의 PortSyncID
		/// </summary>
		public static readonly DependencyProperty FocusedPortSyncIdProperty = DependencyProperty.Register(
			nameof(FocusedPortSyncId), typeof(string), typeof(CargoReletPortControl),
			new FrameworkPropertyMetadata(null, FocusedPortSyncIdChanged));

		/// <summary>
		/// Holds the FocusChanged subscribers, so the control raises that event by invoking this
		/// field.
		/// </summary>
		private KeyEventHandler focusChangedHandler;

		public event KeyEventHandler FocusChanged
		{
			add => focusChangedHandler += value;
			remove => focusChangedHandler -= value;
		}

		public event EventHandler GetDistanceClick;

		public event EventHandler ToDistanceClick;

		public event EditValueChangedEventHandler TimeTypeChanged;

		/// <summary>
		/// Holds the ClearClick subscribers, which ClearClick's add and remove combine into or
		/// remove from this field.
		/// </summary>
		private EventHandler ClearRequested;

		public event EventHandler ClearClick
		{
			add => ClearRequested += value;
			remove => ClearRequested -= value;
		}

		#endregion

		#region [ Properties ]

		private double rowHeight = 0;

		/// <summary>
		/// A DataContext of another type makes this cast throw.
		/// </summary>
		private CargoReletVM ViewModel => (CargoReletVM)DataContext;

		/// <summary>
		/// With no focused column, the ?. yields a null Tag before the section cast.
		/// </summary>
		private CargoReletPortSection PortSection => ((CargoReletPortSection)((GridColumn)tvTableView.FocusedColumn)?.Tag);
		
		/// <summary>
		/// ItemsSource must be an ObservableCollection of port items, or this cast throws.
		/// </summary>
		private ObservableCollection<CargoReletPortItem> PortItems => (ObservableCollection<CargoReletPortItem>)gcGridControl.ItemsSource;

		#endregion
	}
}
