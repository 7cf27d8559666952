/*
 * Event handlers for a freight statement-of-account editor, covering its detention cards,
 * operation-data import, vessel selection and Tab/Enter key navigation between fields. Almost
 * every handler casts DataContext to FreightSoaEditor and forwards the edited value to it, so the
 * handlers assume that DataContext is always a FreightSoaEditor. Dialogs open in two steps:
 * DialogExtension.ShowWaiting builds the window through a context object's factory method, then
 * ShowDialogWaiting runs that context's callback on the result. Vessel changes share the
 * isVesselChanging flag, so only one vessel action runs at a time.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
	public partial class FreightSoaEditControl : UserControl, IComponentConnector, IStyleConnector
	{
		private void BtnMoveDownCard_Click(object sender, RoutedEventArgs e)
		{
			Button button = sender as Button;
			if (button == null)
			{
				return;
			}
			CardData cardData = button.DataContext as CardData;
			if (cardData == null)
			{
				return;
			}
			CardView cardView = cardData.View as CardView;
			if (cardView == null)
			{
				return;
			}
			// The row handle is turned into a list index, and MoveCard receives the current and
			// next positions. For example, a card at index 2 goes to MoveCard as 2 and 3.
			// RowHandle.Value throws if the handle is null.
			int oldIndex = cardView.Grid.GetListIndexByRowHandle(cardData.RowHandle.Value);
			int newIndex = oldIndex + 1;
			this.MoveCard(oldIndex, newIndex, cardView.Grid);
		}

		private void ImportOperationData(bool isShipment)
		{
			ImportContext context = new ImportContext();
			context.Owner = this;
			context.isShipment = isShipment;
			// The dialog works on the result of Clone() rather than on the view model's own
			// WorkbookInfo instance.
			context.workbookInfo = (OperationWorkbookInfo)((FreightSoaEditor)this.DataContext).ViewModel.WorkbookInfo.Clone();
			int? workbookId = context.workbookInfo.WorkbookId;
			// Without a workbook id there is nothing to import from, so the user is warned and
			// sent to the General tab.
			if (!workbookId.HasValue)
			{
				App.ShowWarning(this, "Dialog.ImportOperationData.EmptyWorkbookInfo");
				this.tcTab.SelectedItem = this.tiGeneral;
				return;
			}
			context.charterType = ((FreightSoaEditor)this.DataContext).ViewModel.CharterType;
			context.windowPosition = this.window.GetStartupPosition(WindowStartupLocation.CenterOwner);
			context.importDataWindow = DialogExtension.ShowWaiting<FreightSoaImportOperationDataWindow>(this.window, context.CreateImportDataWindow, null);
			bool? result = DialogExtension.ShowDialogWaiting(context.importDataWindow, context.ValidateImportSources);
			// A null or false dialog result means the user cancelled, and nothing is imported.
			if (!result.HasValue || !result.Value)
			{
				return;
			}
			// Item2 holds the imported laytime entries. The import is applied only if there is at
			// least one entry; otherwise the context handles the empty case.
			if (context.importDataWindow.ImportData.Item2.Any<FreightSoaLaytime>())
			{
				this.ExecuteImport(context.ApplyImport);
				return;
			}
			context.HandleEmptyImport();
		}

		private void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
		{
			((FreightSoaEditor)this.DataContext).RefreshCargoes();
		}

		private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
		{
			((FreightSoaEditor)this.DataContext).ApplyDuplicatedCargoesId(e.Cargo, e.CargoName, e.CargoValidCondition);
		}

		private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
		{
			return ((FreightSoaEditor)this.DataContext).IsExistDuplicatedCargoNames(cargoName);
		}

		private void BtnAddDetention_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gcDetention.CurrentItem = ((FreightSoaEditor)this.DataContext).AddDetention();
			this.svDetention.ScrollToEnd();
		}

		private void BtnExpandDetention_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.cvDetention.ExpandAllCards();
		}

		private void BtnCollapseDetention_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.cvDetention.CollapseAllCards();
		}

		private void DeleteDetention(FreightSoaDetention detention)
		{
			if (App.ShowConfirm(this, "Shows.Freight.Detention.Remove.Message"))
			{
				((FreightSoaEditor)this.DataContext).DeleteDetentionItem(detention);
			}
		}

		private void PDetentionItem_KeyDown(object sender, KeyEventArgs e)
		{
			FrameworkElement frameworkElement = e.OriginalSource as FrameworkElement;
			if (frameworkElement == null)
			{
				return;
			}
			// Only Tab and Enter are handled here. Any other key keeps its normal behaviour.
			if (e.Key != Key.Tab && e.Key != Key.Enter)
			{
				return;
			}
			// For these fields, Tag holds the element to move to, passed as the third argument. If
			// Tag is not a UIElement, the checks below run instead.
			if (frameworkElement.Name == "TvDetentionItem" || frameworkElement is PortEdit)
			{
				UIElement uielement = frameworkElement.Tag as UIElement;
				if (uielement != null)
				{
					HireSoaMultiDayValueEdit.CargoDetailDescriptionPreviewKeyDown(frameworkElement, e, uielement, null);
					return;
				}
			}
			// Description and rate fields pass their Tag target as the fourth argument instead of
			// the third.
			if (frameworkElement.Name == "TeDescriptionItem" || frameworkElement.Name == "SeCargoRateItem")
			{
				UIElement uielement2 = frameworkElement.Tag as UIElement;
				if (uielement2 != null)
				{
					HireSoaMultiDayValueEdit.CargoDetailDescriptionPreviewKeyDown(frameworkElement, e, null, uielement2);
					return;
				}
			}
			// This is the fallback for every other field, and for fields whose Tag held no
			// UIElement.
			JaggedArrayInput.CargoDescriptionPreviewKeyDown(frameworkElement, e);
		}

		/// <summary>
		/// FrameworkElement and FrameworkContentElement each declare their own DataContext, so each
		/// type is checked separately. Any other sender, or a DataContext that is not a detention,
		/// gives null.
		/// </summary>
		private FreightSoaDetention GetComponentDetention(object sender)
		{
			FrameworkElement frameworkElement = sender as FrameworkElement;
			if (frameworkElement != null)
			{
				return frameworkElement.DataContext as FreightSoaDetention;
			}
			FrameworkContentElement frameworkContentElement = sender as FrameworkContentElement;
			if (frameworkContentElement != null)
			{
				return frameworkContentElement.DataContext as FreightSoaDetention;
			}
			return null;
		}

		private void TeDetentionItem_LostFocus(object sender, RoutedEventArgs e)
		{
			TextEdit textEdit = sender as TextEdit;
			if (textEdit == null)
			{
				return;
			}
			FreightSoaDetention componentDetention = this.GetComponentDetention(textEdit);
			if (componentDetention == null)
			{
				return;
			}
			// An EditValue that is not a string yields null. The comparison skips the update when
			// the text did not change.
			string text = textEdit.EditValue as string;
			if (componentDetention.Description != text)
			{
				((FreightSoaEditor)this.DataContext).ChangeDetentionDescription(componentDetention, text);
			}
		}

		private void PeDetention_PortChanged(object sender, EditValueChangedEventArgs e)
		{
			IPort port = e.NewValue as IPort;
			if (port == null)
			{
				return;
			}
			// Picking a non-custom port clears the free-text port input. A CustomPort keeps that
			// input.
			if (!(port is CustomPort))
			{
				this.ClearPortInput(null);
			}
			((FreightSoaEditor)this.DataContext).UpdateDetentionPort(this.GetComponentDetention(sender), port);
		}

		/// <summary>
		/// Deleting the port is passed on as a null port.
		/// </summary>
		private void PeDetention_PortDeleting(object sender, EventArgs e)
		{
			((FreightSoaEditor)this.DataContext).UpdateDetentionPort(this.GetComponentDetention(sender), null);
		}

		private void DteDetentionFrom_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			UtcDateTimeEdit utcDateTimeEdit = sender as UtcDateTimeEdit;
			if (utcDateTimeEdit == null)
			{
				return;
			}
			// Only changes made while the editor has keyboard focus are forwarded. Values pushed
			// in by bindings while the user is elsewhere do not trigger an update.
			if (utcDateTimeEdit.IsKeyboardFocusWithin)
			{
				((FreightSoaEditor)this.DataContext).UpdateDetentionDateFrom(this.GetComponentDetention(utcDateTimeEdit), e.NewDateTime, e.NewUtcDateTime);
			}
		}

		private void DteDetentionTo_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			UtcDateTimeEdit utcDateTimeEdit = sender as UtcDateTimeEdit;
			if (utcDateTimeEdit == null)
			{
				return;
			}
			if (utcDateTimeEdit.IsKeyboardFocusWithin)
			{
				((FreightSoaEditor)this.DataContext).UpdateDetentionDateTo(this.GetComponentDetention(utcDateTimeEdit), e.NewDateTime, e.NewUtcDateTime);
			}
		}

		private void SeDetentionRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			SpinEdit spinEdit = sender as SpinEdit;
			if (spinEdit == null)
			{
				return;
			}
			// Like the date handlers, this ignores value changes that did not come from the
			// focused editor.
			if (!spinEdit.IsKeyboardFocusWithin)
			{
				return;
			}
			((FreightSoaEditor)this.DataContext).UpdateDetentionRate(this.GetComponentDetention(spinEdit), (double)e.NewValue);
			// Reads the bound value back into the spin edit so that it shows whatever the editor
			// stored.
			spinEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
		}

		private void TvDetentionBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// The state object carries the sender and this control into the callback that
			// PercentPreviewKeyDown receives.
			DetentionBrokerageState state = new DetentionBrokerageState();
			state.sender = sender;
			state.Owner = this;
			this.PercentPreviewKeyDown(state.sender, e, new Action<int>(state.OnPortSelectionChanged));
		}

		private void BtnOperationList_Click(object sender, RoutedEventArgs e)
		{
			OperationListContext context = new OperationListContext();
			context.Owner = this;
			ContractCharterType charterType = ((FreightSoaEditor)this.DataContext).ViewModel.CharterType;
			context.windowPosition = this.window.GetStartupPosition(WindowStartupLocation.CenterOwner);
			// The sheet type is TimeCharter only for time charters; for any other charter type it
			// is null.
			context.sheetType = charterType == ContractCharterType.TimeCharter ? new SheetType?(SheetType.TimeCharter) : null;
			context.contractDetail = ((FreightSoaEditor)this.DataContext).Charter.ContractDetail;
			VoyageCharterContract voyageContract = ((FreightSoaEditor)this.DataContext).VoyageContract;
			// The contract info is passed to the list only when a voyage contract exists and its
			// charter type matches the view model's charter type. Otherwise the context gets null.
			bool isSameCharterType = voyageContract != null && voyageContract.ContractInfo.CharterType == charterType;
			context.contract = isSameCharterType ? (ContractInfo)((FreightSoaEditor)this.DataContext).ContractInfo.Clone() : null;
			context.operationListWindow = DialogExtension.ShowWaiting<OperationListWindow>(this.window, context.CreateOperationListWindow, null);
			DialogExtension.ShowDialogWaiting(context.operationListWindow, context.ImportOperations);
		}

		private void BeWorkbookInfo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab || e.Key == Key.Enter)
			{
				// MoveOperationInput receives two actions: loading the operation, and moving focus
				// to the account field.
				WorkbookInfoEdit.MoveOperationInput(this.beWorkbookInfo, e, delegate
				{
					this.LoadOperation();
				}, delegate
				{
					this.aeAccount.Focus();
				});
			}
		}

		private void BeWorkbookInfo_WorkbookInfoChanged(object sender, OperationWorkbookInfo newValue)
		{
			((FreightSoaEditor)this.DataContext).ChangeCharterInfo((OperationWorkbookInfo)newValue.Clone(), null);
		}

		/// <summary>
		/// Re-entrancy guard: a call made while another vessel action is running is dropped without
		/// running. The finally block resets the flag even when the action throws, so later changes
		/// are not blocked.
		/// </summary>
		private void ChangeVessel(Action action)
		{
			if (!this.isVesselChanging)
			{
				this.isVesselChanging = true;
				try
				{
					action();
                    return;
				}
				finally
				{
					this.isVesselChanging = false;
				}
			}
		}

		private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			VesselChangeState state = new VesselChangeState();
			state.Owner = this;
			state.EventArgs = e;
			// Edit-value changes go through the guard, so programmatic changes made by a running
			// vessel action do not start a second change.
			this.ChangeVessel(new Action(state.OnVesselEditChanged));
		}

		private void VeVessel_AddButtonClick(object sender, EventArgs e)
		{
			this.ChangeVessel(new Action(this.ShowVesselDialog));
		}

		private void VeVessel_EditButtonClick(object sender, EventArgs e)
		{
			this.ChangeVessel(new Action(this.ShowOwnerVesselDialog));
		}

		/// <summary>
		/// Opening the detail window is not wrapped in ChangeVessel. The window is modal, and focus
		/// moves to the owner field after it closes.
		/// </summary>
		private void VeVessel_DetailButtonClick(object sender, EventArgs e)
		{
			VesselHireRateScrollablePeriodWindow.CreateInstance(this.window.Owner, ((FreightSoaEditor)this.DataContext).Charter.ContractDetail.Vessel, true).ShowDialog();
			this.aeOwner.Focus();
		}

		private void VeVessel_ClearButtonClick(object sender, EventArgs e)
		{
			this.ChangeVessel(delegate
			{
				((FreightSoaEditor)this.DataContext).DeleteVessel(null);
			});
		}

		private void BtnVesselList_Click(object sender, RoutedEventArgs e)
		{
			this.ChangeVessel(delegate
			{
				VesselListContext context = new VesselListContext();
				context.Owner = this;
				// The vessel list is built by CreateVesselListWindow, and SelectVessel handles the
				// dialog result, all inside the guard.
				context.vesselList = DialogExtension.ShowWaiting<VesselListWindow>(this.window, this.CreateVesselListWindow, null);
				DialogExtension.ShowDialogWaiting(context.vesselList, context.SelectVessel);
			});
		}

		private void DeBlDate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab || e.Key == Key.Enter)
			{
				// From the bill of lading date, the two actions move focus either to the charter
				// party date or on to the vessel.
				WorkbookInfoEdit.MoveOperationInput(this.deBlDate, e, delegate
				{
					this.deCpDate.Focus();
				}, delegate
				{
					this.MoveToVessel();
				});
			}
		}
	}
}
