/*
 * Handles user input for the vessel, delivery and redelivery, operations and hire-period parts of
 * a WPF DevExpress edit control, passing most changes to the ViewModel. Operation commands (add,
 * open, remove, refresh) are not carried out here; they are raised through handler delegates for a
 * subscriber to perform. The operations grid gets custom display text and row colours. Tab and
 * Return in the period editors go through KeyDownEnterAction, which gets two focus or calculation
 * callbacks. Hire grid editability is reset whenever the focused row or column changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Vessel;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
	public partial class HireSoaEditControl : UserControl
	{
		void BtnVesselList_Click(object sender, RoutedEventArgs e)
		{
			// Read before the dialog opens, so the focus check at the end also counts a vessel
			// that was already set.
			int? vesselId = ViewModel?.Item?.Vessel?.VesselId;

			VesselListWindow vesselList = window.ShowWaiting(() =>
			{
				DateTime? time = ViewModel?.StartUtcTimeRedelivery ?? ViewModel?.StartUtcTime ?? null;
				// Inside this lambda, window is the new list window, not the control's window
				// field that ShowWaiting is called on.
				VesselListWindow window = new(time);
				window.VesselListControl!.ConvertUtcPorts(ViewModel!);
				// SelectType is set in Loaded so the value is applied once the list control has
				// loaded.
				window.Loaded += (s, e) => window.VesselListControl!.SelectType = VesselListSelectType.SeaVessel;
				return window;
			}, null);

			vesselList.ShowDialog(() =>
			{
				// The time is read again after the dialog closes, because the ViewModel may have
				// changed while it was open.
				DateTime? time = ViewModel?.StartUtcTimeRedelivery ?? ViewModel?.StartUtcTime ?? null;

				if (vesselList.DialogResult == true)
				{
					if (vesselList.Selected!.InnerViewModel is SeaVessel seaVessel)
					{
						// Keeps the dimensions whose equipment-year range holds the time and takes
						// the one with the highest StrId. When time is null every comparison is
						// false, so the result is null.
						if (ViewModel is not null)
							ViewModel.VesselDimension = seaVessel.DimSeaVessels.Where(_ => _.EquipyearFrom <= time && _.EquipyearTo >= time)
																			   .OrderBy(_ => _.StrId)
																			   .LastOrDefault();
					}
					else if (vesselList.Selected.InnerViewModel is SeaVesselListItemVM seaVesselLiteItem)
					{
						// A list item gives only the vessel id, so a dimension is built from that
						// id alone.
						if (ViewModel is not null)
							ViewModel.VesselDimension = new SeaVesselDimension(seaVesselLiteItem.Seavessel.VesselId!.Value);
					}
				}
			});

			// Focus moves past the vessel field only if a vessel existed before or a dimension id
			// is now set.
			if (vesselId.HasValue || ViewModel?.Item?.Vessel?.VesselDimension?.StrId is not null)
				MoveFocusNext(veVessel);
		}

		private void CbeDelivery_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// The keyboard-focus check means only user edits trigger the estimate, not values that
			// a binding sets.
			if (sender is PortDeliveryConditionComboBoxEdit cbe && cbe.IsKeyboardFocusWithin)
				ViewModel?.EstWdByPortDelivery(e.NewValue as string);
		}

		private void CbeRedelivery_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (sender is PortRedeliveryConditionComboBoxEdit cbe && cbe.IsKeyboardFocusWithin)
				ViewModel?.EstWdByPortRedelivery(e.NewValue as string);
		}

		private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// Pushes the edited port to the bound source at once rather than waiting for the
			// binding's own trigger.
			if (sender is PortEdit pe)
				pe.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
		}

		private void DteRedelivery_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			peRedelivery.Focus();
			// Marked handled so that closing the popup does not run further default handling.
			e.Handled = true;
		}

		private void DteRedelivery_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
				case Key.Return:
					dteRedelivery.KeyDownEnterAction(e,
						() => peRedelivery.Focus(),
						() => FocusAfterRedelivery());
					break;
			}
		}

		private void BtnAddOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Does nothing if no handler is attached.
			addOperationHandler?.Invoke(this, EventArgs.Empty);
		}

		private void BtnOpenOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (gcOperation.GetRow() is HireSoaOperationViewItem viewItem)
				OpenOperation(viewItem);
			else
				window!.ShowInformationWindow("오픈할 Hire SOA 연선이 선택되지 않았습니다.");
		}

		private void BtnRemoveOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (gcOperation.GetRow() is HireSoaOperationViewItem viewItem)
				RemoveOperation(viewItem);
			else
				window!.ShowInformationWindow("삭제할 Hire SOA 연선이 선택되지 않았습니다.");
		}

		private void RemoveOperation(HireSoaOperationViewItem viewItem)
		{
			// Removal is raised only after the user confirms.
			if (!this.Confirm("정말로 연선을 삭제하시겠습니까?"))
				return;

			removeOperationHandler?.Invoke(this, new HireSoaOperationSelctedEventArgs(viewItem));
		}

		private void BtnRefreshOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			refreshOperationHandler?.Invoke(this, EventArgs.Empty);
		}

		private void GcOperation_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == gcOperationInfo)
			{
				// The Info cell shows the new label when both Id and Name are missing. The info
				// comes from the cell value or, failing that, from the row item.
				if (e.Value is OperationWorkbookInfo operationInfo) //연선
				{
					if (!operationInfo.Id.HasValue && operationInfo.Name is null) //신규
					{
						e.SetDisplayText("(신규)");
						return;
					}
				}
				else if (e.GetRow() is HireSoaOperationViewItem viewItem) //목록에서 가져옴
				{
					if (viewItem.Info?.Id is null && viewItem.Info?.Name is null) //신규
					{
						e.SetDisplayText("(신규)");
						return;
					}
				}
			}
			else if (e.Column == gcOperationAccount)
			{
				// Duplicates are dropped before joining, so ["A", "B", "A"] is shown as "A; B".
				if (e.Value is IEnumerable<string?> rowData)
					e.SetDisplayText(string.Join("; ", rowData.Distinct()));
			}
			else if (e.Column == gcOperationCargo)
			{
				if (e.Value is IEnumerable<string?> rowData)
					e.SetDisplayText(string.Join("; ", rowData.Distinct()));
			}
		}

		void TvOperation_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			if (gcOperation.GetRow() is HireSoaOperationViewItem viewItem)
				OpenOperation(viewItem);
			else
				window!.ShowInformationWindow("오픈할 Hire SOA 연선이 선택되지 않았습니다.");
		}

		void TvOperation_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			if (gcOperation.GetRow(e.RowHandle) is HireSoaOperationViewItem viewItem && e.Property == TextBlock.ForegroundProperty)
			{
				// Only rows whose status equals None keep the default text colour. Every other row
				// is shown in blue.
				if (viewItem.Status is HireSoaOperationStatus status && status == HireSoaOperationStatus.None)
					return;
				e.Result = Brushes.Blue;
				e.Handled = true;
			}
		}

		private void BtnOpenOperation_Click(object sender, RoutedEventArgs e)
		{
			if (gcOperation.GetRow() is HireSoaOperationViewItem viewItem)
				OpenOperation(viewItem);
			else
				window!.ShowInformationWindow("오픈할 Hire SOA 연선이 선택되지 않았습니다.");
		}

		private void OpenOperation(HireSoaOperationViewItem viewItem)
		{
			// Opens only operations that have an id and are not already DocOpened. Any other case
			// shows a notice.
			if (viewItem.Info?.Id is not null && viewItem.Status != HireSoaOperationStatus.DocOpened)
				openOperationHandler?.Invoke(this, new HireSoaOperationSelctedEventArgs(viewItem));
			else
				this.ShowInformationWindow("이미 오픈되었거나 선택된 연선이 없습니다.");
		}

		public int OffHireFocusedItemIndex
		{
			// Row handles and list indexes differ once the grid is sorted or grouped, so the
			// handle is converted to a list index.
			get { return gcOffHire.GetListIndexByRowHandle(tvOffHire.FocusedRowHandle); }
		}

		void CbeHireUnitType_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
				case Key.Return:
					// The two callbacks recalculate time from the hire unit or move focus to the
					// period start.
					cbeHireUnitType.KeyDownEnterAction(e, () => CalculateTimeByTimeOfHire(), () => dtePeriodFrom.Focus());
					break;
			}
		}

		private void DtePeriodFrom_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
				case Key.Return:
					dtePeriodFrom.KeyDownEnterAction(e, () => cbeHireUnitType.Focus(), () => dtePeriodTo.Focus());
					break;
			}
		}

		private void BtnPeriodDays_Click(object sender, RoutedEventArgs e)
		{
			if (dtePeriodFrom.EditValue is DateTime date)
			{
				WindowPosition position = new(window, btnPeriodDays.GetScreenPosition(0d, 0d), WindowPositionType.Right);
				// The window is placed to the right of the button. A missing PeriodDays value is
				// passed as 0.
				var dialog = new HirePeriodWindow(date, ViewModel!.Item!.PeriodDays.GetValueOrDefault(), position);

				// SetPeriodDays is given to ShowDialog as its callback and receives the dialog's
				// chosen day count.
				dialog.ShowDialog(() => ViewModel?.Item?.SetPeriodDays(dialog.PeriodDays));
				dtePeriodTo.Focus();
			}
		}

		private void DtePeriodTo_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
				case Key.Return:
					dtePeriodTo.KeyDownEnterAction(e, () => dtePeriodFrom.Focus(), () => tvHire.FocusCellWithoutEdit());
					break;
			}
		}

		private void SeTripCount_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// The keyboard-focus check keeps trip counts that a binding sets from recalculating
			// hire days.
			if (seTripCount.IsKeyboardFocusWithin)
				ViewModel?.SetHireDaysByTripCount(e.NewValue as double?);
		}

		private void SeTripCount_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
				case Key.Return:
					seTripCount.KeyDownEnterAction(e, () => dtePeriodTo.Focus(), () => tvHire.FocusCellWithoutEdit());
					break;
			}
		}

		private void GcHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
		{
			ChangeHireColumnStatus(tvHire.FocusedRowHandle);
		}

		private void GcHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
		{
			ChangeHireColumnStatus(tvHire.FocusedRowHandle);
		}

		private void ChangeHireColumnStatus(int rowHandle)
		{
			int rowIndex = gcHire.GetListIndexByRowHandle(rowHandle);

			// The last hire row allows editing of end time and trip count but not duration; every
			// earlier row is the reverse. With 3 items only index 2 is last. A null ViewModel
			// makes the comparison false, so the else branch applies.
			if (rowIndex == ViewModel?.HireItems.Count - 1)
			{
				gcHireEndTime.AllowEditing = true;
				gcHireDuration.AllowEditing = false;
				gcHireTripCount.AllowEditing = true;
			}
			else
			{
				gcHireEndTime.AllowEditing = false;
				gcHireDuration.AllowEditing = true;
				gcHireTripCount.AllowEditing = false;
			}
		}
	}
}
