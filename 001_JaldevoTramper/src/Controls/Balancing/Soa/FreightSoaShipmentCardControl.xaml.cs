/*
 * Edits one shipment of a freight statement of account, held in DataContext, through a card of
 * editors and a brokerage grid. Each handler writes the edited value into the shipment model
 * (cargo, ports, unit freight, address commission, brokerage rows) and then raises ValueChanged so
 * the host can react. Most editor handlers act only while their editor holds keyboard focus, so
 * values pushed in by binding or code are not written back into the model. Key handlers chain
 * focus through the card and grid in a fixed order. Account and cargo duplicate-name checks and
 * renames pass straight through to the host.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Types;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Cargo;
using Jaldevo.Tramper.Extensions;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
	/// <summary>
	/// FreightSoaShipmentCardControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class FreightSoaShipmentCardControl : UserControl
	{
		/// <summary>
		/// Registered without metadata, so CanModify defaults to false.
		/// </summary>
		public static readonly DependencyProperty CanModifyProperty =
			DependencyProperty.Register("CanModify", typeof(Boolean), typeof(FreightSoaShipmentCardControl));

		/// <summary>
		/// Every handler that reads Data needs DataContext to be a FreightSoaShipment, or the cast
		/// throws.
		/// </summary>
		private FreightSoaShipment Data => (FreightSoaShipment)DataContext;

		public Boolean CanModify
		{
			get { return (Boolean)GetValue(CanModifyProperty); }
			set { SetValue(CanModifyProperty, value); }
		}

		/// <summary>
		/// Raised after each model edit, with the originating editor and its event args passed on
		/// unchanged.
		/// </summary>
		public event EventHandler ValueChanged;
		public event EditValueChangedEventHandler ShipmentFreightVatRateChanged;
		public event EditValueChangedEventHandler ShipmentAddCommRateChanged;

		public event ApplyDuplicatedIdsEventHandler ApplyDuplicatedAccountsId;
		/// <summary>
		/// With several subscribers only the last one's result is returned, as with any multicast
		/// Func.
		/// </summary>
		public event Func<String, Boolean> IsExistDuplicatedAccountNames;
		public event ApplyDuplicatedIdsEventHandler ApplyDuplicatedCargoesId;
		public event Func<String, Boolean> IsExistDuplicatedCargoNames;

		public FreightSoaShipmentCardControl()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Ends editing of the owning grid cell once a cell popup closes; editors that are not in a
		/// grid have no cell data and are left alone.
		/// </summary>
		private void PopupEdit_PopupClosed(Object sender, ClosePopupEventArgs e)
		{
			if (sender is PopupBaseEdit popupEdit &&
			    popupEdit.GetCellData() is EditGridCellData cellData)
			{
				cellData.View.CloseEditor();
			}
		}
		/// <summary>
		/// Enter opens the popup only while the editor has keyboard focus, and is marked handled so
		/// the key goes no further.
		/// </summary>
		private void PopupEdit_KeyDown(Object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter && sender is PopupBaseEdit popupEdit)
			{
				if (popupEdit.IsKeyboardFocusWithin)
				{
					popupEdit.ShowPopup();
					e.Handled = true;
				}
			}
		}

		private void BtnRowAdd_Click(Object sender, EventArgs e)
		{
			GeneralTableView tv = tvShipmentBrokerage;
			// Pending cell edits are committed before the focused row is read and a row is
			// inserted.
			tv.CommitEditing();
			if (!(sender is GridRowButtonControl)) return;

			Int32 index = gcShipmentBrokerage.GetListIndexByRowHandle(tvShipmentBrokerage.FocusedRowHandle);
			// Brokerage rows are capped at three; a fourth add is ignored instead of inserting.
			if (Data.ShipmentBrokeragesSource.Count >= 3)
				return;

			// The new row goes right after the focused row, for example list index 1 when index 0
			// is focused.
			Data.ShipmentBrokeragesSource.Insert(index + 1, new SoaBrokerage());
			ValueChanged?.Invoke(sender, e);
		}
		/// <summary>
		/// Toggles IsApply on the row item that owns the button, then commits the grid edit.
		/// </summary>
		private void BtnIsApply_Click(Object sender, EventArgs e)
		{
			if (sender is GridRowButtonControl tableViewBrokerageIsApplyButton)
			{
				SoaApplyItem data = tableViewBrokerageIsApplyButton.Owner as SoaApplyItem;
				data.IsApply = !data.IsApply;
				ValueChanged?.Invoke(sender, e);
				tvShipmentBrokerage.CommitEditing();
			}
		}

		private void GridCellPopupEdit_EditorActivated(Object sender, RoutedEventArgs e)
		{
			if (sender is PopupBaseEdit popupEdit && popupEdit.IsKeyboardFocusWithin)
				popupEdit.ShowPopup();
		}

		/// <summary>
		/// A new brokerage rate type clears that row's rate, so a number entered under the old type
		/// is not kept under the new one. The row is found by the focused row handle.
		/// </summary>
		private void CbeRateType_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is CommissionRateTypeComboBoxEdit rateTypeEdit && rateTypeEdit.IsKeyboardFocusWithin)
			{
				CommissionRateType rateType = (CommissionRateType)e.NewValue;
				Int32 index = gcShipmentBrokerage.GetListIndexByRowHandle(tvShipmentBrokerage.FocusedRowHandle);
				SoaBrokerage brokerage = Data.ShipmentBrokeragesSource[index];
				brokerage.RateType = rateType;
				brokerage.Rate = null;
				ValueChanged?.Invoke(sender, e);

				// The current column moves to Rate so the new rate is entered next.
				gcShipmentBrokerage.CurrentColumn = gcShipmentBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.Rate));
			}
		}

		/// <summary>
		/// Freight and dead freight share one address-commission rate type, so both take the new
		/// type and both rates are cleared.
		/// </summary>
		private void CbeFreightAddCommRateType_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is CommissionRateTypeComboBoxEdit rateTypeEdit && rateTypeEdit.IsKeyboardFocusWithin)
			{
				CommissionRateType rateType = (CommissionRateType)e.NewValue;
				Data.Freight.AddCommission.RateType = rateType;
				Data.Freight.AddCommission.Rate = null;
				Data.DeadFreight.AddCommission.RateType = rateType;
				Data.DeadFreight.AddCommission.Rate = null;

				ValueChanged?.Invoke(sender, e);

				// Focus goes to peFreightAddCommRate for Percent and to seFreightAddCommRate
				// otherwise, matching the editor that GetFreightAddCommRateEditor picks.
				if (Data.Freight.AddCommission.RateType == CommissionRateType.Percent)
					rateTypeEdit.MoveFocusTarget(peFreightAddCommRate);
				else
					rateTypeEdit.MoveFocusTarget(seFreightAddCommRate);
			}
		}

		private void CbeRateType_PopupClosed(Object sender, ClosePopupEventArgs e)
		{
			e.Handled = true;
		}

		private void MoveFocusNext(UIElement focused = null)
		{
			// Falls back to the element that has keyboard focus and does nothing if there is none.
			UIElement element = focused ?? Keyboard.FocusedElement as UIElement;
			if (element == null) return;
			element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
		}

		private void CbeCargoUnitType_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
			{
				// A cleared or non-unit value falls back to MetricTon.
				VoyageCharterQuantityUnitType? currentUnitType = e.NewValue as VoyageCharterQuantityUnitType?;
				VoyageCharterQuantityUnitType voyageCargoQuantityUnitType = currentUnitType ?? VoyageCharterQuantityUnitType.MetricTon;

				// Cargo, freight and dead freight always take the same unit.
				Data.Cargo.QuantityUnitType = voyageCargoQuantityUnitType;
				Data.Freight.UnitType = voyageCargoQuantityUnitType;
				Data.DeadFreight.UnitType = voyageCargoQuantityUnitType;

				ValueChanged?.Invoke(sender, e);
			}
		}

		private void SeCargoQuantity_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is SpinEdit control && control.IsKeyboardFocusWithin)
			{
				// A cleared spin edit stores null.
				Double? quantity = e.NewValue as Double?;
				Data.Cargo.Quantity = quantity;
				ValueChanged?.Invoke(sender, e);
			}
		}

		/// <summary>
		/// A null port is ignored here, because clearing goes through
		/// PeShipmentLoading_PortDeleting.
		/// </summary>
		private void PeShipmentLoading_PortChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is PortEdit)
			{
				Jaldevo.Types.IPort port = e.NewValue as Jaldevo.Types.IPort;
				if (port == null) return;
				// Focus moves to the discharging port only for a port that is not a CustomPort.
				// The move happens before the model is updated.
				if (!(port is CustomPort))
				{
					peShipmentLoading.MoveFocusTarget(peShipmentDischarging);
				}
				Data.SetLoadingPort(port);
				ValueChanged?.Invoke(sender, e);
			}
		}
		private void PeShipmentLoading_PortDeleting(Object sender, EventArgs e)
		{
			if (sender is PortEdit)
			{
				Data.SetLoadingPort(null);
				ValueChanged?.Invoke(sender, e);
			}
		}
		
		/// <summary>
		/// Mirrors the loading handler; focus here moves on to seUnitFreight.
		/// </summary>
		private void PeShipmentDischarging_PortChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is PortEdit)
			{
				Jaldevo.Types.IPort port = e.NewValue as Jaldevo.Types.IPort;
				if (port == null) return;
				if (!(port is CustomPort))
				{
					peShipmentDischarging.MoveFocusTarget(seUnitFreight);
				}
				Data.SetDischargingPort(port);
				ValueChanged?.Invoke(sender, e);
			}
		}
		
		private void PeShipmentDischarging_PortDeleting(Object sender, EventArgs e)
		{
			if (sender is PortEdit)
			{
				Data.SetDischargingPort(null);
				ValueChanged?.Invoke(sender, e);
			}
		}
		/// <summary>
		/// One unit freight value is written to both freight and dead freight.
		/// </summary>
		private void SeUnitFreight_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			if (sender is SpinEdit value && value.IsKeyboardFocusWithin)
			{
				Double? unitFreight = e.NewValue as Double?;
				Data.Freight.UnitFreight = unitFreight;
				Data.DeadFreight.UnitFreight = unitFreight;
				ValueChanged?.Invoke(sender, e);
			}
		}
		/// <summary>
		/// Passed to the host with no focus check and without touching Data; the host applies the
		/// VAT rate.
		/// </summary>
		private void SeFreightVatRate_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			ShipmentFreightVatRateChanged?.Invoke(sender, e);
		}
		/// <summary>
		/// Handled like the VAT rate: the host applies the address-commission rate.
		/// </summary>
		private void SeFreightAddCommRate_EditValueChanged(Object sender, EditValueChangedEventArgs e)
		{
			ShipmentAddCommRateChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// Only RateType and Rate cell edits are reported here; account edits are reported by
		/// AccountEdit_AccountChanged.
		/// </summary>
		private void BrokerageView_CellValueChanged(Object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == nameof(SoaBrokerage.RateType) || e.Column.FieldName == nameof(SoaBrokerage.Rate))
			{
				ValueChanged?.Invoke(sender, e);
			}
		}

		private void TvShipmentBrokerage_PreviewKeyDown(Object sender, KeyEventArgs e)
		{
			// The current column is cast to GridColumn and read before any key is checked.
			GridColumn focusedColumn = (GridColumn)gcShipmentBrokerage.CurrentColumn;
			String columnName = focusedColumn.FieldName;

			if (e.Key == Key.Enter && tvShipmentBrokerage.ActiveEditor != null)
			{
				// Enter in the rate-type editor jumps to Rate instead of taking the default Enter
				// handling.
				if (columnName == nameof(SoaBrokerage.RateType))
				{
					gcShipmentBrokerage.CurrentColumn = gcShipmentBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.Rate));
					e.Handled = true;
				}
			}
			else if (IsDeleteCondition(e))
			{
				// Delete or Backspace on the Account column clears both the id and the name of the
				// focused row's account and refocuses the cell.
				if (columnName == nameof(SoaBrokerage.Account))
				{
					Int32 index = gcShipmentBrokerage.GetListIndexByRowHandle(tvShipmentBrokerage.FocusedRowHandle);
					SoaBrokerage brokerage = Data.ShipmentBrokeragesSource[index];
					brokerage.Account.AccountId = null;
					brokerage.Account.AccountName = null;
					ValueChanged?.Invoke(sender, e);
					Util.ResetFocusToGridCell(gcShipmentBrokerage, tvShipmentBrokerage.FocusedRowHandle);
					e.Handled = true;
				}
				else if (columnName == nameof(SoaBrokerage.RateType) || columnName == nameof(SoaBrokerage.Rate))
				{
					// On rate columns the grid deletes the cell, and the cell gets focus back.
					gcShipmentBrokerage.DeleteCell(focusedColumn);
					Util.ResetFocusToGridCell(gcShipmentBrokerage, tvShipmentBrokerage.FocusedRowHandle);
					e.Handled = true;
				}
			}

			// Keys handled above skip the default navigation below.
			if (e.Handled) return;

			// Default handling gets the address-commission editor that matches the rate type,
			// along with ceCargo.
			if (Data.Freight.AddCommission.RateType == CommissionRateType.Percent)
			{
				TableViewEventCommon.DefaultKeyDown(tvShipmentBrokerage, e, peFreightAddCommRate, ceCargo);
			}
			else
				TableViewEventCommon.DefaultKeyDown(tvShipmentBrokerage, e, seFreightAddCommRate, ceCargo);
		}

		private void AccountEdit_AccountChanged(Object sender, ItemEventArgs e)
		{
			if (sender is AccountEdit)
			{
				// The chosen account is stored on the focused row, not on the row that raised the
				// event.
				Int32 index = gcShipmentBrokerage.GetListIndexByRowHandle(tvShipmentBrokerage.FocusedRowHandle);
				SoaBrokerage brokerage = Data.ShipmentBrokeragesSource[index];
				brokerage.Account.AccountId = e.AccountId;
				brokerage.Account.AccountName = e.AccountName;
				ValueChanged?.Invoke(sender, e);
			}
		}
		private void AccountEdit_ApplyDuplicatedAccountsId(Object sender, ItemRenamedEventArgs e) => ApplyDuplicatedAccountsId?.Invoke(sender, e);
		/// <summary>
		/// When no host is subscribed, a name counts as not duplicated.
		/// </summary>
		private Boolean AccountEdit_IsExistDuplicatedAccountNames(String accountName) => IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;

		private void CargoEdit_CargoChanged(Object sender, FolderItemEventArgs e) => ValueChanged?.Invoke(sender, e);
		private void CargoEdit_ApplyDuplicatedCargoesId(Object sender, ItemRenamedEventArgs e) => ApplyDuplicatedCargoesId?.Invoke(sender, e);
		private Boolean CargoEdit_IsExistDuplicatedCargoNames(String cargoName) => IsExistDuplicatedCargoNames?.Invoke(cargoName) ?? false;

		/// <summary>
		/// Deleting counts only for Delete or Backspace, only outside edit mode, and only when
		/// IsFocusedCellDeletable agrees.
		/// </summary>
		private Boolean IsDeleteCondition(KeyEventArgs e)
		{
			if (e.Key == Key.Delete || e.Key == Key.Back)
			{
				if (tvShipmentBrokerage.IsEditing)
					return false;
				return IsFocusedCellDeletable();
			}

			return false;
		}

		/// <summary>
		/// Enter and Tab walk focus in this order: cargo, quantity, loading port, discharging port,
		/// unit freight, dead-freight quantity, address-commission rate, brokerage grid. Each
		/// branch passes the element before and the element after the focused one.
		/// </summary>
		private void StackPanel_PreviewKeyDown(Object sender, KeyEventArgs e)
		{
			FrameworkElement focused = e.Source as FrameworkElement;
			if (focused == null) return;
			if (e.Key != Key.Enter && e.Key != Key.Tab) return;

			if (focused == ceCargo)
			{
				// While a popup is open, Enter and Tab are left to the popup.
				if (!ceCargo.IsPopupOpen)
					focused.MoveFocusByKey(e, tvShipmentBrokerage, seCargoQuantity);
			}
			else if (focused == seCargoQuantity)
			{
				focused.MoveFocusByKey(e, ceCargo, peShipmentLoading);
			}
			else if (focused == peShipmentLoading)
			{
				if (!peShipmentLoading.IsPopupOpen)
					focused.MoveFocusByKey(e, seCargoQuantity, peShipmentDischarging);
			}
			else if (focused == peShipmentDischarging)
			{
				if (!peShipmentDischarging.IsPopupOpen)
					focused.MoveFocusByKey(e, peShipmentLoading, seUnitFreight);
			}
			else if (focused == seUnitFreight)
			{
				focused.MoveFocusByKey(e, peShipmentDischarging, seDeadFreightQuantity);
			}
			else if (focused == seDeadFreightQuantity)
			{
				// The next target depends on the current address-commission rate type.
				focused.MoveFocusByKey(e, seUnitFreight, GetFreightAddCommRateEditor());
			}
			else if (focused == peFreightAddCommRate)
			{
				focused.MoveFocusByKey(e, seDeadFreightQuantity, tvShipmentBrokerage);
			}
			else if (focused == seFreightAddCommRate)
			{
				focused.MoveFocusByKey(e, seDeadFreightQuantity, tvShipmentBrokerage);
			}
		}
		/// <summary>
		/// After the cargo popup closes, focus always moves to the cargo quantity.
		/// </summary>
		private void CeCargo_PopupClosed(Object sender, ClosePopupEventArgs e)
		{
			ceCargo.MoveFocusTarget(seCargoQuantity);
		}

		/// <summary>
		/// Returns peFreightAddCommRate for Percent and seFreightAddCommRate for any other rate
		/// type.
		/// </summary>
		private UIElement GetFreightAddCommRateEditor()
		{
			if (Data.Freight.AddCommission.RateType == CommissionRateType.Percent)
				return peFreightAddCommRate;
			return seFreightAddCommRate;
		}
	}
}
