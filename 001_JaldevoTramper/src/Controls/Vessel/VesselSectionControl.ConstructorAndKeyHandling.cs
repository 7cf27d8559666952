/*
 * Provides the vessel section's bindable settings, grid control and keyboard navigation across its
 * four grids: info, main, sub and speed. Changes to the original vessel keep a cloned copy, and
 * changes to a duration refresh the main and sub grids. A Shift+Tab arrival picks the entry cell
 * from the section's consumption sync options. Each grid's PreviewKeyDown handler clears cells,
 * moves along the cells, or raises focusChanged to leave the section downward.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Jaldevo;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
	/// <summary>
	/// VesselSectionControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class VesselSectionControl : UserControl
	{
		/// <summary>
		/// Is null if the resource is missing or is not a Brush, because TryFindResource returns
		/// null and the "as" cast gives null.
		/// </summary>
		private readonly System.Windows.Media.Brush blockedBrush = Application.Current.TryFindResource("COMPONENT_BORDER_RECTANGLE") as System.Windows.Media.Brush;

		public VesselData OriginalVessel
		{
			get => (VesselData)GetValue(OriginalVesselProperty);
			set => SetValue(OriginalVesselProperty, value);
		}


		public bool IsChangingData
		{
			get => (bool)GetValue(IsChangingDataProperty);
			set => SetValue(IsChangingDataProperty, value);
		}


		public bool IsReadOnly
		{
			get => (bool)GetValue(IsReadOnlyProperty);
			set => SetValue(IsReadOnlyProperty, value);
		}


		public bool AllowVesselEditing
		{
			get => (bool)GetValue(AllowVesselEditingProperty);
			set => SetValue(AllowVesselEditingProperty, value);
		}


		public bool AllowVesselDetailButton
		{
			get => (bool)GetValue(AllowVesselDetailButtonProperty);
			set => SetValue(AllowVesselDetailButtonProperty, value);
		}


		public bool AllowVesselEditButton
		{
			get => (bool)GetValue(AllowVesselEditButtonProperty);
			set => SetValue(AllowVesselEditButtonProperty, value);
		}


		public bool AllowVesselAddButton
		{
			get => (bool)GetValue(AllowVesselAddButtonProperty);
			set => SetValue(AllowVesselAddButtonProperty, value);
		}


		public bool AllowVesselClearButton
		{
			get => (bool)GetValue(AllowVesselClearButtonProperty);
			set => SetValue(AllowVesselClearButtonProperty, value);
		}


		public bool AllowVesselListButton
		{
			get => (bool)GetValue(AllowVesselListButtonProperty);
			set => SetValue(AllowVesselListButtonProperty, value);
		}


		public bool AllowSpeedConsumptionNameEditing
		{
			get => (bool)GetValue(AllowSpeedConsumptionNameEditingProperty);
			set => SetValue(AllowSpeedConsumptionNameEditingProperty, value);
		}


		public PortDuration NormalDuration
		{
			get => (PortDuration)GetValue(NormalDurationProperty);
			set => SetValue(NormalDurationProperty, value);
		}


		public PortDuration EcaDuration
		{
			get => (PortDuration)GetValue(EcaDurationProperty);
			set => SetValue(EcaDurationProperty, value);
		}


		public SheetStatus SheetStatus
		{
			get => (SheetStatus)GetValue(SheetStatusProperty);
			set => SetValue(SheetStatusProperty, value);
		}


		/// <summary>
		/// Keeps a cloned VesselSection rather than the bound instance, so edits made through the
		/// binding do not reach the stored copy; a null new value clears the copy.
		/// </summary>
		private static void OriginalVesselPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is VesselData vd)
				(sender as VesselSectionControl).originalVessel = (VesselSection)vd.Clone();
			else if (e.NewValue is null)
				(sender as VesselSectionControl).originalVessel = null;
		}

		/// <summary>
		/// Only a non-null PortDuration refreshes the grids. Only the main and sub grids are
		/// refreshed, not info or speed.
		/// </summary>
		private static void DurationPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if ((sender as VesselSectionControl) is VesselSectionControl sc && e.NewValue is PortDuration pd)
			{
				sc.gVesselMain.RefreshData();
				sc.gVesselSub.RefreshData();
			}
		}

		public VesselSectionControl()
		{
			InitializeComponent();
			// Seeds LastFocusedTable so that SetFocus(false) has a table to restore before the
			// user has focused any grid.
			LastFocusedTable = tvVesselInfo;
			// Re-renders the section whenever the bound view model is swapped.
			DataContextChanged += (sender, e) => ShowSection();
		}


		public void CloseEditor()
		{
			gVesselInfo.View.CloseEditor();
			gVesselMain.View.CloseEditor();
			gVesselSub.View.CloseEditor();
			gVesselSpeed.View.CloseEditor();
		}

		/// <summary>
		/// Must be paired with EndUpdate. It suspends data updates on all four grids so that
		/// batched changes redraw once.
		/// </summary>
		public void BeginUpdate()
		{
			gVesselInfo.BeginDataUpdate();
			gVesselMain.BeginDataUpdate();
			gVesselSub.BeginDataUpdate();
			gVesselSpeed.BeginDataUpdate();
		}

		public void EndUpdate()
		{
			gVesselInfo.EndDataUpdate();
			gVesselMain.EndDataUpdate();
			gVesselSub.EndDataUpdate();
			gVesselSpeed.EndDataUpdate();
		}

		/// <summary>
		/// Calls ShowSection before reloading the grids, so the reload reads the section state that
		/// ShowSection has just updated.
		/// </summary>
		public void Refresh()
		{
			ShowSection();
			gVesselInfo.RefreshData();
			gVesselMain.RefreshData();
			gVesselSub.RefreshData();
			gVesselSpeed.RefreshData();
		}

		public void SetFocus(bool initFocus = false)
		{
			if (initFocus) SelectAndFocus(tvVesselInfo, 0, 0);
			else
			{
				// Restores the last focused table's current row and column, then gives it keyboard
				// focus.
				LastFocusedTable.SelectCell(LastFocusedTable.FocusedRowHandle, (GridColumn)LastFocusedTable.Grid.CurrentColumn);
				LastFocusedTable.Focus();
			}
		}

		/// <summary>
		/// A null event or any key other than Shift+Tab restores the last focused cell. Shift+Tab
		/// enters from below at a cell chosen by the sync options. With both sub and main synced,
		/// it goes to sub row 0, column 3. With only sub synced, it goes to main row 1, column 6.
		/// With sub not synced, it goes to sub row 1, column 3.
		/// </summary>
		public void SetFocus(KeyEventArgs e)
		{
			if (e == null)
			{
				SetFocus(false);
			}
			else
			{
				if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
				{
					if (ConsumptionSyncOption.Get(Vm.SectionKey, Vm.SectionId).IsSyncSubConsumption)
					{
						if (ConsumptionSyncOption.Get(Vm.SectionKey, Vm.SectionId).IsSyncMainConsumption)
							SelectAndFocus(tvVesselSub, 0, 3);
						else
							SelectAndFocus(tvVesselMain, 1, 6);
					}
					else
					{
						SelectAndFocus(tvVesselSub, 1, 3);
					}
				}
				else SetFocus(false);
			}
		}

		/// <summary>
		/// Sets the column before the row handle, then focuses the view; columnIndex must exist in
		/// Columns.
		/// </summary>
		private void SelectAndFocus(TableView tableView, int rowHandle, int columnIndex)
		{
			tableView.Grid.CurrentColumn = tableView.Grid.Columns[columnIndex];
			tableView.FocusedRowHandle = rowHandle;
			tableView.Focus();
		}

		/// <summary>
		/// The sync option is read on every key press, so a change to the option applies at once.
		/// </summary>
		private void TvVesselSub_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			bool isSyncSubConsumption = ConsumptionSyncOption.Get(Vm.SectionKey, Vm.SectionId).IsSyncSubConsumption;

			switch (e.Key)
			{
				case Key.Back:
				case Key.Delete:
					// While an editor is open, Back and Delete are left to the editor. In
					// read-only mode they do nothing.
					if (tvVesselSub.IsEditing || IsReadOnly)
						break;
					e.Handled = true;
					// Marks the key handled and writes null into the focused cell, clearing the
					// value instead of letting the grid handle the key.
					gVesselSub.SetCellValue(tvVesselSub.FocusedRowHandle, (GridColumn)gVesselSub.CurrentColumn, null);
					break;
				case Key.Tab:
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
					{
						e.PreviousKeyDown(this);
						break;
					}
					e.NextKeyDown(this);
					break;
				case Key.Enter:
					// Enter only moves on after an edit; outside editing, the grid's own Enter
					// handling runs.
					if (tvVesselSub.IsEditing)
						e.NextKeyDown(this);
					break;
				case Key.Left:
					e.PreviousKeyDown(this);
					break;
				case Key.Right:
					// Right from the type column jumps straight to the sea column and stays in
					// this grid instead of passing the key on.
					if (gVesselSub.CurrentColumn == gcSubType)
					{
						gVesselSub.CurrentColumn = gcSubSea;
						e.Handled = true;
						return;
					}
					e.NextKeyDown(this);
					break;
				case Key.Down:
					// Down leaves the grid through focusChanged only from row 1, or from any row
					// when sub consumption is synced. It is skipped while a popup editor is open
					// so that Down can still move inside the popup.
					if ((tvVesselSub.FocusedRowHandle == 1 || isSyncSubConsumption) && !IsPopupOpened(tvVesselSub))
					{
						e.Handled = true;
						focusChanged?.Invoke(this, e);
					}
					break;
			}
		}

		private void TvVesselMain_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			bool isSyncMainConsumption = ConsumptionSyncOption.Get(Vm.SectionKey, Vm.SectionId).IsSyncMainConsumption;

			switch (e.Key)
			{
				case Key.Back:
				case Key.Delete:
					if (tvVesselMain.IsEditing || IsReadOnly)
						break;
					e.Handled = true;
					gVesselMain.SetCellValue(tvVesselMain.FocusedRowHandle, (GridColumn)gVesselMain.CurrentColumn, null);
					break;
				case Key.Tab:
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
					{
						e.PreviousKeyDown(this);
						break;
					}
					e.NextKeyDown(this);
					break;
				case Key.Enter:
					if (tvVesselMain.IsEditing)
						e.NextKeyDown(this);
					break;
				case Key.Left:
					e.PreviousKeyDown(this);
					break;
				case Key.Right:
					// Right from the type column jumps to the ballast column within the grid.
					if (gVesselMain.CurrentColumn == gcMainType)
					{
						gVesselMain.CurrentColumn = gcMainBallast;
						e.Handled = true;
						return;
					}
					e.NextKeyDown(this);
					break;
				case Key.Down:
					// Follows the same rule as the sub grid, using the main sync option: Down
					// leaves from row 1, or from any row when main is synced, unless a popup is
					// open.
					if ((tvVesselMain.FocusedRowHandle == 1 || isSyncMainConsumption) && !IsPopupOpened(tvVesselMain))
					{
						e.Handled = true;
						focusChanged?.Invoke(this, e);
					}
					break;
			}
		}

		private void TvVesselSpeed_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Back:
				case Key.Delete:
					if (tvVesselSpeed.IsEditing || IsReadOnly)
						break;
					e.Handled = true;
					// The speed grid always clears row 0, whatever row is focused.
					gVesselSpeed.SetCellValue(0, (GridColumn)gVesselSpeed.CurrentColumn, null);
					break;
				case Key.Tab:
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
					{
						e.PreviousKeyDown(this);
						break;
					}
					e.NextKeyDown(this);
					break;
				case Key.Enter:
					if (tvVesselSpeed.IsEditing)
						e.NextKeyDown(this);
					break;
				case Key.Left:
					e.PreviousKeyDown(this);
					break;
				case Key.Right:
					e.NextKeyDown(this);
					break;
				// In the speed grid, Down always leaves through focusChanged, with no row or popup
				// check.
				case Key.Down:
					e.Handled = true;
					focusChanged?.Invoke(this, e);
					break;
			}
		}

	}
}
