/*
 * Drives the voyage-charter contract editor window: it attaches a VoyageContractVM as DataContext
 * and turns ribbon clicks, grid row buttons, editor value changes and key presses into calls on
 * that view model. Saving and closing both go through SaveContract, which uses the folder-choosing
 * dialog when the contract has no ContractId and saves in place otherwise; reloading and closing
 * both check IsChanged first. Grid row buttons find their TableView through GetComponentView and
 * turn the focused row handle into a list index before calling the view model. The port grids
 * build their own cell text, and small dialogs edit those values and write them back through apply
 * actions.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Windows.Input;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;

using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;

using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

using Jaldevo.App.Converters;
using Jaldevo.Seal;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Bars;
using System.ComponentModel;
using DevExpress.XtraPrinting;

using Jaldevo.Tramper.Windows.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Controls;
using System.Windows.Threading;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using WorkbookWindow = Jaldevo.Tramper.Windows.Estimation.WorkbookWindow;

namespace Jaldevo.Tramper.Windows.Contract
{
	/// <summary>
	/// Interaction logic for VoyageContractWindow.xaml
	/// </summary>
	public partial class VoyageContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow
	{
		/// <summary>
		/// List model for the related-estimation tab, handed to ucRelatedEstimation in the
		/// constructor. Its search option is rebuilt with this contract as the source whenever that
		/// tab is selected or a relation is added or removed, which refreshes what the tab shows.
		/// </summary>
		readonly EstimationListVM relatedEstimationVM = new EstimationListVM();
		/// <summary>
		/// Same role as relatedEstimationVM, for the related-operation tab and ucRelatedOperation.
		/// </summary>
		readonly OperationListVM relatedOperationVM = new OperationListVM();


		/// <summary>
		/// Casts DataContext on every read, so it always reflects the current DataContext; a null
		/// DataContext yields null, which the ?. members below tolerate.
		/// </summary>
		VoyageContractVM ViewModel { get { return (VoyageContractVM)DataContext; } }

		/// <summary>
		/// Null means the contract has not been saved yet; BtnSave_Click and the Closing handler
		/// pass ContractId == null as the isNew flag to SaveContract.
		/// </summary>
		public int? ContractId => ViewModel?.Contract?.ContractId;
		public IContract Contract => ViewModel?.Contract;

		/// <summary>
		/// Used only as a fallback: the save-new dialog gets ViewModel.FolderId when that is set
		/// and this value otherwise.
		/// </summary>
		public int? FolderIdForSaveNew { get; set; }



		/// <summary>
		/// InitializeComponent must run first so the named controls exist before the view model and
		/// related lists are attached to them. ShowWindow is called only when a position is
		/// supplied. Each construction also increments the voyage-contract counter on the UserLog
		/// created for the current user.
		/// </summary>
		public VoyageContractWindow(VoyageContractVM vm, WindowPosition windowPosition) : base()
		{
			InitializeComponent();

			DataContext = vm;

			if (windowPosition != null)
				windowPosition.ShowWindow(this);

			relatedEstimationVM.IsRelatedMode = true;
			relatedOperationVM.IsRelatedMode = true;

			ucRelatedEstimation.ViewModel = relatedEstimationVM;
			ucRelatedOperation.ViewModel = relatedOperationVM;

			UserLog userLog = UserLog.Create(Session.CurrentUser);
			userLog.VoyageContractCount++;
		}


		/// <summary>
		/// Builds the window through the view model: IsReadOnly is set before Setup(contractId)
		/// runs, and the window itself comes from vm.CreateWindow rather than from the constructor
		/// being called here.
		/// </summary>
		public static VoyageContractWindow Load(int? contractId, bool isReadOnly, WindowPosition windowPosition)
		{
			VoyageContractVM vm = new VoyageContractVM();

			vm.IsReadOnly = isReadOnly;
			vm.Setup(contractId);

			return vm.CreateWindow(windowPosition);
		}


		/// <summary>
		/// Shared focus request that moves to the next element in tab order and wraps around at the
		/// end; LinerTermType_PopupClosed uses it to leave the freight grid.
		/// </summary>
		static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };


		/// <summary>
		/// Explicit interface member that forwards to the window's own ForceClose.
		/// </summary>
		void IPortalListItemWindow.ForceClose()
		{
			this.ForceClose();
		}


		/// <summary>
		/// 로드 시 콘트랙트 번호 에디트에 포커스 처리
		/// </summary>
		void BwVoyageCharterContract_Loaded(object sender, RoutedEventArgs e)
		{
			// 계약의 경우 새로운 문서에서 Contract Number가 자동 Assign되지 않기에 바로 포커스 처리해 준다.
			ccpcCharterParty.gteContractNumber.Focus();
		}


		/// <summary>
		/// Queued at Render priority so it runs after the first layout pass. It then moves
		/// VerticalOffset down by 57, except when the mouse is captured inside svScroll, so an
		/// ongoing drag in the scroller is not disturbed.
		/// </summary>
		void BwVoyageCharterContract_Shown(object sender, EventArgs e)
		{
			Dispatcher.BeginInvoke(new Action(() => { if (!svScroll.IsMouseCaptureWithin) VerticalOffset += 57; }), DispatcherPriority.Render);
		}



		/// <summary>
		/// A contract without a ContractId is saved as new, which goes through the folder dialog.
		/// </summary>
		void BtnSave_Click(object sender, ItemClickEventArgs e)
		{
			SaveContract(ContractId == null);
		}


		/// <summary>
		/// 계약을 저장한다.
		/// </summary>
		/// <returns>계약 저장 성공 여부</returns>
		bool SaveContract(bool isNew)
		{
			// Moving focus off the active editor first gives editors that commit on focus loss a
			// chance to push their value into the view model before it is saved.
			tcTabControl.Focus();

			if (isNew == true)
			{
				SaveNewWindow saveNewWindow = null;

				// The dialog is built while the loading indicator shows. It is seeded with the
				// contract title and the view model's folder, falling back to FolderIdForSaveNew.
				saveNewWindow = ldLoading.ShowWaiting(() => { return new SaveNewWindow(Contract.Title, ViewModel.FolderId ?? FolderIdForSaveNew, this.ToOwner(WindowStartupLocation.CenterOwner)); });
				// The apply action reads saveNewWindow.FolderId.Value, so the dialog must have a
				// folder id by the time it applies.
				var isOk = saveNewWindow.ShowDialogWithApply(() => { ViewModel.SaveNew(saveNewWindow.FolderPath, saveNewWindow.FolderId.Value); });

				// A null dialog result counts as not saved. This makes the Closing handler cancel
				// the close.
				if (isOk.HasValue == true)
				{
					return isOk.Value;
				}
				else
				{
					return false;
				}
			}
			else
			{
				// The existing-contract path always reports success; an exception thrown by Save
				// goes to the caller instead of returning false.
				ViewModel.Save();
				return true;
			}
		}



		void MiToVoyageSheet_Click(object sender, ItemClickEventArgs e)
		{
			// Only the voyage-sheet conversion is refused for a vessel whose ControlType is
			// Disabled; the cargo-relet conversion below has no such check.
			if (ViewModel.Contract.Vessel.ControlType == ControlType.Disabled)
			{
				MessageBox.Show(this, Application.Current.FindResource("Msg_ConvertToDisabledError").ToString(), "Convert To Voyage Sheet", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
			else
			{
				ExportEstimationWorkbook(SheetType.VoyageSheet);
			}
		}


		void MiToCargoReletSheet_Click(object sender, ItemClickEventArgs e)
		{
			ExportEstimationWorkbook(SheetType.CargoReletSheet);
		}


		/// <summary>
		/// DXSpreadsheet로 엑셀 파일 생성하여 내보내기.
		/// </summary>
		void ExportEstimationWorkbook(SheetType sheetType)
		{
			// Opens a workbook window owned by this one, fills it from the current contract for
			// the requested sheet type, then sets its ControlEnable to false.
			WorkbookWindow w = new WorkbookWindow(this);
			w.CreateWorkbookEx(sheetType, ViewModel.Contract);
			w.ControlEnable = false;
		}



		void MiPrintMainTerm_Click(object sender, ItemClickEventArgs e)
		{
			// The print, send and export handlers come in pairs, and the only difference within
			// each pair is the false/true flag passed to CreateReport.
			CommonActions.PrintContractCharterParty(this, ViewModel.CreateReport(false), Constants.LayoutChangingScale);
		}


		void MiPrintMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
		{
			CommonActions.PrintContractCharterParty(this, ViewModel.CreateReport(true), Constants.LayoutChangingScale);
		}


		void MiSendMainTerm_Click(object sender, ItemClickEventArgs e)
		{
			var report = ViewModel.CreateReport(false);
			// "Contract-{Title}" is a plain literal, not an interpolated string, so the braces
			// reach SealSend as written.
			SealCommonActions.SealSend(this, report, "Contract-{Title}", null, ExportFormat.Pdf, true);
		}


		void MiSendMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
		{
			var report = ViewModel.CreateReport(true);
			SealCommonActions.SealSend(this, report, "Contract-{Title}", null, ExportFormat.Pdf, true);
		}

		void MiExportMainTerm_Click(object sender, ItemClickEventArgs e)
		{
			var report = ViewModel.CreateReport(false);
			CommonActions.ExportReport(this, report, ExportFormat.Pdf, true);
		}


		void MiExportMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
		{
			var report = ViewModel.CreateReport(true);
			CommonActions.ExportReport(this, report, ExportFormat.Pdf, true);
		}



		void BtnImportContract_Click(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
		{
			ContractListWindow list = null;

			// The contract list is opened filtered to voyage-charter contracts. Its apply action
			// rejects a selection whose ContractType differs from this contract's, showing a
			// warning that names the current type ("Voyage Charter" or "Time Charter").
			list = ldLoading.ShowWaiting(() => { return ContractListWindow.Create(this.ToOwner(WindowStartupLocation.CenterOwner), ContractType.VoyageCharter, null, true, true); });
			list.SetApplyAction(() =>
			{
				if (list.ContractType != ViewModel.Contract.ContractType)
				{
					MessageBox.Show(this, string.Format(Application.Current.FindResource("Msg_ImportContractTypeError").ToString(), ViewModel.Contract.ContractType == ContractType.VoyageCharter ? "Voyage Charter" : "Time Charter"), Title, MessageBoxButton.OK, MessageBoxImage.Warning);
					// Throwing ends the apply action at this point, so nothing is imported for the
					// mismatched contract.
					throw new OperationCanceledException("Contract type mismatch.");
				}
			});

			// The selected contract is imported only when the list reports DialogResult true.
			if (list.DialogResult == true)
			{
				ViewModel.ImportContract(list.SelectedContractId);
			}
		}


		void BtnSaveNew_Click(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
		{
			// Save New always goes through the folder dialog, even when the contract already has
			// an id.
			SaveContract(true);
		}


		void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
		{
			Reload();
		}

		/// <summary>
		/// Asks for confirmation only when there are unsaved changes. The reload goes through Setup
		/// with the contract's source contract id rather than ContractId.
		/// </summary>
		void Reload()
		{
			bool isChanged = ViewModel.IsChanged;

			if (isChanged == false || MessageBox.Show(this, Application.Current.FindResource("Msg_ConfirmCancelChange").ToString(), Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				ViewModel.Setup(ViewModel.Contract.GetSourceContractId());
			}
		}

		void BwVoyageCharterContract_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// When Alt is held, WPF reports Key.System and puts the real key in SystemKey, so this
			// makes Alt+F5 reload as well.
			var key = e.Key == Key.System ? e.SystemKey : e.Key;

			switch (key)
			{
				case Key.F5:
					// Handled here in the preview phase, so child editors never receive F5.
					e.Handled = true;
					Reload();
					break;
				default:
					break;
			}
		}


		void BwVoyageCharterContract_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var isChanged = ViewModel.IsChanged;

			if (isChanged == true)
			{
				// Yes saves before closing, Cancel keeps the window open, and No falls through so
				// the window closes and the unsaved changes are lost.
				MessageBoxResult result = MessageBox.Show(this, Application.Current.FindResource("Msg_AskSave").ToString(), Title, MessageBoxButton.YesNoCancel);

				if (result == MessageBoxResult.Yes)
				{
					// After a successful save triggered by Yes the window keeps closing. If the
					// save does not complete, the window stays open.
					if (SaveContract(ContractId == null) == false)
						e.Cancel = true;
					return;
				}
				else if (result == MessageBoxResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}



		void BbiAddRelatedEstimation_ItemClick(object sender, ItemClickEventArgs e)
		{
			EstimationListWindow list = null;

			// Opens the estimation picker while the loading indicator shows. Its apply action
			// refuses a workbook that already has an open WorkbookWindow and adds the chosen
			// workbook and sheet as a related estimation otherwise.
			list = ldLoading.ShowWaiting(() => { return EstimationListWindow.CreateForSelectBrows(this.ToOwner(WindowStartupLocation.CenterOwner), true); });
			list.SetApplyAction(() =>
			{
				list.RunAction(() =>
				{
					if (WorkbookWindow.Find(list.SelectedWorkbookId) != null)
						throw new InvalidOperationException("The selected estimation is open.");

					ViewModel.AddRelatedEstimation(list.SelectedWorkbookId, list.SelectedSheetIndex);
				}, null);
			});


			// The related list is refreshed with this contract as its source once the picker has
			// been set up.
			EstimationSearchOption option = new EstimationSearchOption();

			option.SourceContract = Contract.ToContractInfo();

			relatedEstimationVM.SaveSearchOption(option, null);
		}


		void BbiRemoveRelatedEstimation_ItemClick(object sender, ItemClickEventArgs e)
		{
			bool isSelected = ucRelatedEstimation.IsSelected();

			// Acts only when a row is selected and the user confirms; the shared
			// Msg_RemoveRelatedVessel text is formatted with WorkbookType.Estimation.
			if (isSelected == true && MessageBox.Show(this, string.Format(Application.Current.FindResource("Msg_RemoveRelatedVessel").ToString(), WorkbookType.Estimation), "Related Estimation", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				// Both the workbook id and the data id of the selected row are needed to remove
				// the relation; the work runs under ldLoading.
				this.RunAction(() => { ViewModel.RemoveRelatedEstimation(ucRelatedEstimation.GetSelectedWorkbookId().Value, ucRelatedEstimation.GetSelectedDataId().Value); }, ldLoading);


				EstimationSearchOption option = new EstimationSearchOption();

				option.SourceContract = Contract.ToContractInfo();

				// Rebuilding the search option makes the list drop the removed row.
				relatedEstimationVM.SaveSearchOption(option, null);
			}
		}


		void BbiAddRelatedOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			OperationListWindow list = null;

			// Same flow as the estimation picker, but an operation that already has an open
			// OperationWindow is refused, and only the data id is passed on.
			list = ldLoading.ShowWaiting(() => { return OperationListWindow.CreateForSelectBrows(this.ToOwner(WindowStartupLocation.CenterOwner), true); });
			list.SetApplyAction(() =>
			{
				list.RunAction(() =>
				{
					if (OperationWindow.Find(list.SelectedDataId) != null)
						throw new InvalidOperationException("The selected operation is open.");

					ViewModel.AddRelatedOperation(list.SelectedDataId);
				}, null);
			});

			OperationSearchOption option = new OperationSearchOption();

			option.SourceContract = Contract.ToContractInfo();

			relatedOperationVM.SaveSearchOption(option);
		}


		void BbiRemoveRelatedOperation_ItemClick(object sender, ItemClickEventArgs e)
		{
			bool isSelected = ucRelatedOperation.IsSelected();

			// Same confirmation text as the estimation case, formatted with
			// WorkbookType.Operation.
			if (isSelected == true && MessageBox.Show(this, string.Format(Application.Current.FindResource("Msg_RemoveRelatedVessel").ToString(), WorkbookType.Operation), "Related Operation", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				this.RunAction(() => { ViewModel.RemoveRelatedOperation(ucRelatedOperation.GetSelectedDataId().Value); }, ldLoading);

				OperationSearchOption option = new OperationSearchOption();

				option.SourceContract = Contract.ToContractInfo();

				relatedOperationVM.SaveSearchOption(option);
			}
		}

		void BtnRelatedEstimation_Click(object sender, ItemClickEventArgs e)
		{
			// Selecting the tab raises TcTabControl_SelectionChanged, which refreshes that tab's
			// list.
			tcTabControl.SetSelectingItem(tiRelatedEstimation);
		}

		void BtnRelatedOperation_Click(object sender, ItemClickEventArgs e)
		{
			tcTabControl.SetSelectingItem(tiRelatedOperation);
		}


		void TcTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
		{

			// Skipped at design time, because the refresh reads Contract from the view model.
			if (DesignerProperties.GetIsInDesignMode(this) == false)
			{
				if (e.SelectedTabItem == tiRelatedEstimation)
				{
					EstimationSearchOption option = new EstimationSearchOption();

					option.SourceContract = Contract.ToContractInfo();

					relatedEstimationVM.SaveSearchOption(option, null);
				}
				else if (e.SelectedTabItem == tiRelatedOperation)

				{
					OperationSearchOption option = new OperationSearchOption();

					option.SourceContract = Contract.ToContractInfo();

					relatedOperationVM.SaveSearchOption(option);
				}
			}
		}





		void CbShowLayCanDateOnly_Checked(object sender, RoutedEventArgs e)
		{
			CheckBox cb = sender as CheckBox;

			if (cb != null)
			{
				// An indeterminate check box (IsChecked null) counts as false.
				ViewModel.ShowLayCanDateOnly = cb.IsChecked == true;
			}

		}




		void CcpcCharterParty_VesselChanged(object sender, EditValueChangedEventArgs e)
		{
			// Only a VesselItem updates the vessel id; any other value, including null, is ignored
			// here. Clearing the vessel goes through CcpcCharterParty_VesselClearClick instead.
			if(!(e.NewValue is VesselItem newValue))
			{
				return;
			}

			ViewModel.SetVesselId(newValue.GetId());
		}

		void CcpcCharterParty_VesselNameChanged(object sender, EditValueChangedEventArgs e)
		{
			if (!(e.NewValue is string newValue))
			{
				return;
			}

			ViewModel.SetVesselName(newValue);
		}

		void CcpcCharterParty_VesselListClick(object sender, EventArgs e)
		{
			VesselListWindow vesselList = null;
			// The vessel picker writes the chosen id to the view model only in its apply action.
			vesselList = ldLoading.ShowWaiting(() => { return VesselListWindow.CreateForSelectBrows(this.ToOwner(WindowStartupLocation.CenterOwner), true); });
			vesselList.SetApplyAction(() =>
			{
				ViewModel.SetVesselId(vesselList.SelectedVesselId);
			});
		}

		void CcpcCharterParty_VesselAddClick(object sender, EventArgs e)
		{
			VesselDialog dialog = null;
			// The new-vessel dialog is seeded with whatever text is typed in veVessel; applying it
			// links the contract to the id of the vessel that was created.
			dialog = new VesselDialog(Window.GetWindow(this), ccpcCharterParty.veVessel.Text.ToVesselData(), false);
			dialog.SetApplyAction(() =>
			{
				ViewModel.SetVesselId(dialog.VesselData.Id);
			});
		}

		void CcpcCharterParty_VesselEditClick(object sender, EventArgs e)
		{
			VesselDialog dialog = null;
			// Edits the vessel already on the contract; applying it replaces the contract's vessel
			// data with the dialog's result.
			dialog = new VesselDialog(Window.GetWindow(this), ViewModel.Contract.Vessel.Vessel, false);
			dialog.SetApplyAction(() =>
			{
				ViewModel.SetVesselData((VesselData)dialog.VesselData);
			});
		}

		void CcpcCharterParty_VesselClearClick(object sender, EventArgs e)
        {
			ViewModel.SetVesselId(null);
		}

        void CcpcCharterParty_FocusChanged(object sender, EventArgs e)
        {
            // Focus leaves the charter-party panel for the detail-type combo, which begins the
            // keyboard chain that the PreviewKeyDown handlers below continue.
            cbeDetailType.Focus();
        }

		void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
		{
			// The dropdown opens automatically only when keyboard focus is inside the combo at the
			// moment it activates.
			if (sender is ComboBoxEdit cbe && cbe.IsKeyboardFocusWithin)
				cbe.ShowPopup();
		}

		void ComboBoxEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
		{
			// Commits the cell value to the owning grid view as soon as the popup closes, without
			// waiting for the cell to lose focus.
			GetComponentView(sender).CommitEditing();
		}


		void CbeDetailType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
			// Tab opens the detail-type popup instead of moving focus; after it closes,
			// CbeDetailType_PopupClosed moves focus on.
			if (e.Key == Key.Tab)
			{
				ComboBoxEdit cbe = sender as ComboBoxEdit;

				if (cbe != null)
				{
					cbe.ShowPopup();

					e.Handled = true;
				}
			}

			if (e.Handled == false)
			{
				// The element before the combo is cbeStatus. The element after it is the
				// total-shipment grid when the detail type is Total and the shipment grid
				// otherwise.
				cbeDetailType.SelectFocusColumn(e, ccpcCharterParty.cbeStatus, cbeDetailType.EditValue is ContractDetailType detailtype && detailtype == ContractDetailType.Total ? tvTotalShipment : tvShipment);
			}
		}

		void CbeDetailType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
		{
            // The same Total check as in CbeDetailType_PreviewKeyDown picks which shipment grid
            // receives focus.
            cbeDetailType.MoveFocusWhenPopupClosed(cbeDetailType.EditValue is ContractDetailType detailtype && detailtype == ContractDetailType.Total ? tvTotalShipment : tvShipment, null);
		}
		

		/// <summary>
		/// Finds the grid view behind a sender from any of four shapes: a Button whose Tag is a
		/// ButtonInfo holding EditGridCellData, a ButtonInfo holding it directly, an editor holding
		/// it in Tag, or a GridRowButtonControl through ParentView. Any other sender, or a Tag
		/// chain that does not match, gives null.
		/// </summary>
		DataViewBase GetComponentView(object component)
		{
			if (component is Button button)
			{
				if (button.Tag is ButtonInfo info && info.Tag is EditGridCellData cellData)
				{
					return cellData.View;
				}
			}
			else if (component is ButtonInfo buttonInfo)
			{
				if (buttonInfo.Tag is EditGridCellData cellData2)
				{
					return cellData2.View;
				}
			}
			else if (component is BaseEdit edit)
			{
				if (edit.Tag is EditGridCellData cellData3)
				{
					return cellData3.View;
				}
			}
			else if (component is GridRowButtonControl button2)
			{
				return button2.ParentView;
			}

			return null;
		}


		/// <summary>
		/// One handler serves the add buttons of all six grids and dispatches on the view. The
		/// focused row handle is converted to a list index, so the view model gets the position in
		/// its own collection, not the grid's handle. A sender from an unrecognised view does
		/// nothing.
		/// </summary>
		void BtnAdd_Click(object sender, EventArgs e)
		{
			var tableView = GetComponentView(sender) as TableView;

			if (tableView == null)
			{
				return;
			}

			if (tableView == tvBrokerage)
			{ 
				ViewModel.AddBrokerage(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvDischargingPort)
			{
				ViewModel.AddDischargingPort(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvFreight)
			{
				ViewModel.AddFreightInfo(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvLoadingPort)
			{
				ViewModel.AddLoadingPort(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvShipment)
			{
				ViewModel.AddShipment(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvTotalShipment)
			{
				ViewModel.AddTotalShipment(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
		}

		/// <summary>
		/// Mirrors BtnAdd_Click for the remove buttons, again passing the list index of the focused
		/// row.
		/// </summary>
		void BtnDelete_Click(object sender, EventArgs e)
		{
			var tableView = (GetComponentView(sender) as TableView);

			if (tableView == null)
			{
				return;
			}

			if (tableView == tvBrokerage)
			{
				ViewModel.RemoveBrokerage(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvDischargingPort)
			{
				ViewModel.RemoveDischargingPort(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvFreight)
			{
				ViewModel.RemoveFreight(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvLoadingPort)
			{
				ViewModel.RemoveLoadingPort(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvShipment)
			{
				ViewModel.RemoveShipment(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
			else if (tableView == tvTotalShipment)
			{
				ViewModel.RemoveTotalShipment(tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle));
			}
		}

		void LinerTermType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
		{
			// After the liner-term popup closes, focus moves to the element after the freight
			// grid, wrapping at the end of the tab order.
			tvFreight.MoveFocus(nextDirection);
		}


		void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
		{
			RaisePortChanged(e.NewValue, sender);
		}


		/// <summary>
		/// Acts only when the sender resolves to a TableView. The port is updated only when the
		/// current row is a ContractPort and the value is an IPort. On the last row of the loading
		/// or discharging grid, a focused handle equal to Constants.FirstEditingRowHandle sends
		/// focus to the next grid. Any other handle adds a row at handle - 1: for example, focused
		/// handle 2 calls AddLoadingPort(1).
		/// </summary>
		void RaisePortChanged(object value, object sender)
		{
			if ((GetComponentView(sender) as TableView) is TableView tableView)
			{
				if (tableView.Grid.CurrentItem is ContractPort newValue && value is IPort port)
				{ 
					ViewModel.ChangePort(newValue, port);

					if (tableView.IsLastRow())
					{
						if (tableView == tvLoadingPort)
						{
							if (gLoadingPort.GetFocusedRowHandle() == Constants.FirstEditingRowHandle)
							{
								tableView.MoveFocusWhenPopupClosed(tvDischargingPort, null);
							}
							else
							{
								ViewModel.AddLoadingPort(gLoadingPort.GetFocusedRowHandle() - 1);
							}
						}
						else if (tableView == tvDischargingPort)
						{
							if (gDischargingPort.GetFocusedRowHandle() == Constants.FirstEditingRowHandle)
							{
								tableView.MoveFocusWhenPopupClosed(tvFreight, null);
							}
							else
							{
								ViewModel.AddDischargingPort(gDischargingPort.GetFocusedRowHandle() - 1);
							}
						}
					}

					// PostEditor pushes the edited value into the row before CloseEditor runs.
					tableView.PostEditor();
				}

				// The editor is closed even when the value was not a port, so a rejected value
				// still leaves edit mode.
				tableView.CloseEditor();
			}
		}


		void PortEdit_PortDeleting(object sender, EventArgs e)
		{
			if ((GetComponentView(sender) as TableView) is TableView tableView)
			{
				// The editor is closed before the port is cleared, so it does not write its old
				// value back over the null port.
				tableView.CloseEditor();

				if (tableView.Grid.CurrentItem is ContractPort newValue && newValue != null)
				{
					ViewModel.ChangePort(newValue, null);
				}
			}
		}


		void PortEdit_CoordinateCanceled(object sender, EventArgs e)
		{
			if ((GetComponentView(sender) as TableView) is TableView tableView)
			{
				tableView.CloseEditor();
			}
		}


		void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Tab from the rate column while editing ends the row. On the last row it goes to
			// gtRemark; otherwise it moves to the next row's account column.
			if(e.Key == Key.Tab)
			{
				BaseEdit child = tvBrokerage.ActiveEditor;

				if (child != null)
				{
					var column = gBrokerage.CurrentColumn; 
					GridColumn me = gcBrokerageRate;

					if (column == me)
					{
						if (tvBrokerage.IsLastRow())
						{
							gtRemark.Focus();
						}
						else
						{
							tvBrokerage.FocusedRowHandle = tvBrokerage.FocusedRowHandle + 1;
							gBrokerage.CurrentColumn = gcBrokerageAccount;
						}

						e.Handled = true;
					}
				}
			}

			if (e.Handled == false)
			{
				// All other keys follow the shared chain, with pseAddComm before this grid and
				// gtRemark after it.
				tvBrokerage.SelectFocusColumn(e, pseAddComm, gtRemark);
			}
		}


		void TvFreight_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// SelectFocusColumn takes the element before and the element after in a fixed chain:
			// detail type, shipment grids, loading ports, discharging ports, freight, pseAddComm,
			// brokerage, remark.
			tvFreight.SelectFocusColumn(e, tvDischargingPort, pseAddComm);
		}


		void TvDischargingPort_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			tvDischargingPort.SelectFocusColumn(e, tvLoadingPort, tvFreight);
		}


		void TvLoadingPort_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			tvLoadingPort.SelectFocusColumn(e, tvShipment, tvDischargingPort);
		}


		// KeyDown보다 PreviewKeyDown이 I/F의 일관성을 보장한다.
		void TvShipment_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab)
			{ 
				// Tab from the quantity column while editing jumps straight to the margin column.
				if (tvShipment.ActiveEditor != null && gShipment.CurrentColumn == gcQuantity)
				{
					gShipment.CurrentColumn = gcMargin;
					e.Handled = true;
				}
			}

			if (e.Handled == false)
			{
				// The element before this grid depends on the detail type: the detail-type combo
				// unless it is Total, and gsMaxShipment when it is.
				UIElement prev = ViewModel.Contract.DetailType != ContractDetailType.Total ? cbeDetailType as UIElement : gsMaxShipment;

				tvShipment.SelectFocusColumn(e, prev, tvLoadingPort);
			}
		}


		void PseAddComm_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// The brokerage grid comes next only when tvBrokerage.IsMultiRow() is true; otherwise
			// focus goes straight to gtRemark.
			pseAddComm.SelectFocusColumn(e, tvFreight, tvBrokerage.IsMultiRow() == false ? gtRemark as UIElement : tvBrokerage);
		}


		void GsMinShipment_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			gsMinShipment.SelectFocusColumn(e, tvTotalShipment, gsMaxShipment);
		}


		void GsMaxShipment_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			gsMaxShipment.SelectFocusColumn(e, gsMinShipment, tvShipment);
		}


		void TvTotalShipment_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if(e.Key == Key.Tab)
			{
				// Same quantity-to-margin jump as in TvShipment_PreviewKeyDown, using the
				// total-shipment columns.
				if (tvTotalShipment.ActiveEditor != null && gTotalShipment.CurrentColumn == gcTotalQuantity)
				{
					gTotalShipment.CurrentColumn = gcTotalMargin;
					e.Handled = true;
				}
			}

			if (e.Handled == false)
			{
				tvTotalShipment.SelectFocusColumn(e, cbeDetailType, gsMinShipment);
			}
		}


		/// <summary>
		/// Creates a new DoubleToTextConverter on every call and passes the value together with
		/// DecimalPlace.DecimalPoint. The format string is passed only when isPercent is set. A
		/// null converter result becomes null.
		/// </summary>
		string ConvertDoubleToText(object value, bool isPercent = false)
		{
			var doubleToText = new DoubleToTextConverter();

			var text = doubleToText.Convert(new object[] { value, DecimalPlace.DecimalPoint }, null, isPercent ? "#,##0.00#" : null, null);

			if (text != null)
				return text.ToString();

			return null;
		}

		/// <summary>
		/// These columns hold the whole ContractPort as their value, so each column's text is built
		/// from the row object.
		/// </summary>
		void GLoadingPort_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value is ContractPort cp)
			{
				if (e.Column == gcLoadingRate) 
				{ 
					// For a lump-sum freight the rate shows only "LUMP".
					if (cp.Freight.IsLumpsum)
					{
						e.DisplayText = "LUMP";
					}
					else
					{
						var unit = cp.Freight.Unit;
						// The rate is shown as stored when UnitTimeType is Hour and divided by 24
						// otherwise; for example, a stored 4800 shows as 200. A null Value stays
						// null.
						double? value = cp.Freight.UnitTimeType == TimeUnitType.Hour ? cp.Freight.Value : (cp.Freight.Value.HasValue == true ? cp.Freight.Value.Value / 24 : (double?)null);

						if (unit.HasValue == true)
						{
							// With a unit the text is the number followed by the unit and time
							// type; without one the number itself fills the first slot of
							// Constants.UnitTypeText.
							e.DisplayText = ConvertDoubleToText(value) + " " + string.Format(Constants.UnitTypeText, cp.Freight.Unit, cp.Freight.UnitTimeType);
						}
						else
						{
							e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(value), cp.Freight.UnitTimeType);
						}
					}
				}
				else if (e.Column == gcLoadingFrtTax)
				{
					if(cp.FreightTax.HasValue())
					{
						// The tax shows as a percentage when HasValue() is true; otherwise it
						// falls back to Amount, shown as an empty string when there is none.
						e.DisplayText = ConvertDoubleToText(cp.FreightTax.Value) + Constants.PercentText;
					}
					else
					{
						e.DisplayText = ConvertDoubleToText(cp.FreightTax.Amount, true) ?? "";
					}
				}
				else if (e.Column == gcLoadingDetention)
				{
					if (cp.Detention.IsPercent)
					{
						e.DisplayText = ConvertDoubleToText(cp.Detention.Rate) + Constants.PercentText;
					}
					else
					{
						// A non-percent detention shows its amount formatted with its unit.
						e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(cp.Detention.Amount), cp.Detention.Unit);
					}
				}
				else if (e.Column == gcLoadingLinerTerm)
				{
					if (cp.LinerTerm.HasValue())
					{
						e.DisplayText = ConvertDoubleToText(cp.LinerTerm.Value) + Constants.PercentText;
					}
					else
					{
						// When the liner term has neither a value nor a unit, DisplayText is left
						// untouched and the grid's own text remains.
						var unit = cp.LinerTerm.Unit;

						if (unit.HasValue == true)
						{
							e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(cp.LinerTerm.Amount), cp.LinerTerm.Unit);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same logic as GLoadingPort_CustomColumnDisplayText, applied to the discharging columns;
		/// a change to one usually belongs in both.
		/// </summary>
		void GDischargingPort_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value is ContractPort cp)
			{
				if (e.Column == gcDischargingRate)
				{
					if (cp.Freight.IsLumpsum)
					{
						e.DisplayText = "LUMP";
					}
					else
					{
						var unit = cp.Freight.Unit;
						double? value = cp.Freight.UnitTimeType == TimeUnitType.Hour ? cp.Freight.Value : (cp.Freight.Value.HasValue == true ? cp.Freight.Value.Value / 24 : (double?)null);

						if (unit.HasValue == true)
						{
							e.DisplayText = ConvertDoubleToText(value) + " " + string.Format(Constants.UnitTypeText, cp.Freight.Unit, cp.Freight.UnitTimeType);
						}
						else
						{
							e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(value), cp.Freight.UnitTimeType);
						}
					}
				}
				else if (e.Column == gcDischargingFrtTax)
				{
					if (cp.FreightTax.HasValue())
					{
						e.DisplayText = ConvertDoubleToText(cp.FreightTax.Value) + Constants.PercentText;
					}
					else
					{
						e.DisplayText = ConvertDoubleToText(cp.FreightTax.Amount, true) ?? "";
					}
				}
				else if (e.Column == gcDischargingDetention)
				{
					if (cp.Detention.IsPercent)
					{
						e.DisplayText = ConvertDoubleToText(cp.Detention.Rate) + Constants.PercentText;
					}
					else
					{
						e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(cp.Detention.Amount), cp.Detention.Unit);
					}
				}
				else if (e.Column == gcDischargingLinerTerm)
				{
					if (cp.LinerTerm.HasValue())
					{
						e.DisplayText = ConvertDoubleToText(cp.LinerTerm.Value) + Constants.PercentText;
					}
					else
					{
						var unit = cp.LinerTerm.Unit;

						if (unit.HasValue == true)
						{
							e.DisplayText = string.Format(Constants.UnitTypeText, ConvertDoubleToText(cp.LinerTerm.Amount), cp.LinerTerm.Unit);
						}
					}
				}
			}
		}


		void BtnFreightTax_Click(object sender, RoutedEventArgs e)
		{
			// One button serves both port grids, and the grid holding keyboard focus decides which
			// row is edited. The loading grid is checked first, and its early return keeps the
			// discharging branch from also opening a dialog.
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var loadingContract = gLoadingPort.CurrentItem as ContractPort;

				if (loadingContract != null)
				{
					// The dialog sits 75 across and rises one RowSize for each row below the
					// focused one: with 4 rows and handle 1 the y offset is RateTopMargin - 3 *
					// RowSize.
					Point point = this.GetDialogPoint(gLoadingPort, 75, Constants.RateTopMargin - Constants.RowSize * (tvLoadingPort.GetRowCount() - tvLoadingPort.FocusedRowHandle));
					FreightTaxDialog dialog = new FreightTaxDialog(loadingContract.FreightTax, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetFreightTax(loadingContract, dialog.SelectedFreightTax);
					});
					return;
				}
			}

			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var dischargingContract = gDischargingPort.CurrentItem as ContractPort;

				if (dischargingContract != null)
				{
					Point point = this.GetDialogPoint(gDischargingPort, 75, Constants.RateTopMargin - Constants.RowSize * (tvDischargingPort.GetRowCount() - tvDischargingPort.FocusedRowHandle));
					FreightTaxDialog dialog = new FreightTaxDialog(dischargingContract.FreightTax, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetFreightTax(dischargingContract, dialog.SelectedFreightTax);
					});
				}
			}
		}

		/// <summary>
		/// Same dispatch and placement as BtnFreightTax_Click, but measured from
		/// LinerTermTopMargin. The dialog also receives ViewModel.Margin.
		/// </summary>
		void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
		{
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var loadingContract = gLoadingPort.CurrentItem as ContractPort;

				if (loadingContract != null)
				{
					Point point = this.GetDialogPoint(gLoadingPort, 75, Constants.LinerTermTopMargin - Constants.RowSize * (tvLoadingPort.GetRowCount() - tvLoadingPort.FocusedRowHandle));
					LinerTermDialog dialog = new LinerTermDialog(loadingContract.LinerTerm, ViewModel.Margin, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetLinerTerm(loadingContract, dialog.SelectedLinerTerm);
					});
					return;
				}
			}

			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var dischargingContract = gDischargingPort.CurrentItem as ContractPort;

				if (dischargingContract != null)
				{
					Point point = this.GetDialogPoint(gDischargingPort, 75, Constants.LinerTermTopMargin - Constants.RowSize * (tvDischargingPort.GetRowCount() - tvDischargingPort.FocusedRowHandle));
					LinerTermDialog dialog = new LinerTermDialog(dischargingContract.LinerTerm, ViewModel.Margin, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetLinerTerm(dischargingContract, dialog.SelectedLinerTerm);
					});
				}
			}
		}


		/// <summary>
		/// Unlike the tax and liner-term buttons, this does not check keyboard focus and always
		/// edits the current loading-port row. The final true is the only constructor argument that
		/// differs from BtnDischargRate_Click.
		/// </summary>
		void BtnLoadRate_Click(object sender, RoutedEventArgs e)
		{
			ContractPort contractPort = null;
			LaytimeDetailDialog dialog = null;

			contractPort = gLoadingPort.CurrentItem as ContractPort;

			if (contractPort != null)
			{
				Point point = this.GetDialogPoint(gLoadingPort, 37, Constants.RateTopMargin - Constants.RowSize * (tvLoadingPort.GetRowCount() - tvLoadingPort.FocusedRowHandle));
				dialog = new LaytimeDetailDialog(contractPort.Freight, ViewModel.Margin, this.ToWindowPosition(point, WindowPositionType.Custom), true);
				dialog.SetApplyAction(() =>
				{
					ViewModel.SetLaytimeDetail(contractPort, dialog.Freight);
				});
			}
		}


		/// <summary>
		/// Discharging counterpart of BtnLoadRate_Click; it passes false as the last
		/// LaytimeDetailDialog argument.
		/// </summary>
		void BtnDischargRate_Click(object sender, RoutedEventArgs e)
		{
			ContractPort contractPort = null;
			LaytimeDetailDialog dialog = null;

			contractPort = gDischargingPort.CurrentItem as ContractPort;

			if (contractPort != null)
			{
				Point point = this.GetDialogPoint(gDischargingPort, 37, Constants.RateTopMargin - Constants.RowSize * (tvDischargingPort.GetRowCount() - tvDischargingPort.FocusedRowHandle));
				dialog = new LaytimeDetailDialog(contractPort.Freight, ViewModel.Margin, this.ToWindowPosition(point, WindowPositionType.Custom), false);
				dialog.SetApplyAction(() =>
				{
					ViewModel.SetLaytimeDetail(contractPort, dialog.Freight);
				});
			}
		}


		/// <summary>
		/// Same focus-based dispatch as the freight-tax button, placed 37 across and measured from
		/// LinerTermTopMargin.
		/// </summary>
		void BtnDetention_Click(object sender, RoutedEventArgs e)
		{
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var loadingContractPort = gLoadingPort.CurrentItem as ContractPort;

				if (loadingContractPort != null)
				{
					Point point = this.GetDialogPoint(gLoadingPort, 37, Constants.LinerTermTopMargin - Constants.RowSize * (tvLoadingPort.GetRowCount() - tvLoadingPort.FocusedRowHandle));
					DetentionDialog dialog = new DetentionDialog(loadingContractPort.Detention, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetDetention(loadingContractPort, dialog.SelectedDetention);
					});
					return;
				}
			}

			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var dischargingContract = gDischargingPort.CurrentItem as ContractPort;

				if (dischargingContract != null)
				{
					Point point = this.GetDialogPoint(gDischargingPort, 37, Constants.LinerTermTopMargin - Constants.RowSize * (tvDischargingPort.GetRowCount() - tvDischargingPort.FocusedRowHandle));
					DetentionDialog dialog = new DetentionDialog(dischargingContract.Detention, this.ToWindowPosition(point, WindowPositionType.Custom));
					dialog.SetApplyAction(() =>
					{
						ViewModel.SetDetention(dischargingContract, dialog.SelectedDetention);
					});
				}
			}
		}


		void UtcDateTimeEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
		{
			IResult result;

			// Lay and cancel dates are validated together as one pair, and so are the two
			// total-shipment period dates; popups from any other date editor are ignored.
			if (sender == dteLayDate || sender == dteCancelDate)
			{
				result = ViewModel.CheckLayCan();
			}
			else if (sender == dtePeriodFrom || sender == dtePeriodTo)
			{
				result = ViewModel.CheckTotalShipmentPeriod();
			}
			else
			{
				return;
			}

			// An invalid result only raises a warning; this handler itself leaves the dates as
			// they are.
			if (result.IsValid == false)
			{
				MessageBox.Show(this, result.Message, "Invalid Date", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}


		void GsMinShipment_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			var value = e.NewValue;
			// Only int values reach the view model; a cleared editor (null) is ignored.
			if (value is int newValue)
			{
				ViewModel.SetDefaultMinShipment(newValue);
			}
		}


		void GsMaxShipment_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			var value = e.NewValue;

			if (value is int newValue)
			{
				ViewModel.SetDefaultMaxShipment(newValue);
			}
		}


		void TvTotalShipment_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			// The row handle is converted to a list index because the view model addresses rows by
			// their position in its collection.
			int rowIndex = gTotalShipment.GetListIndexByRowHandle(e.RowHandle);

			if (e.Column == gcTotalQuantity)
			{
				// A quantity change corrects only the margin of that row. A unit change calls
				// CorrectShipment, the same call the shipment grid makes for its unit column.
				ViewModel.CorrectTotalShipmentMargin(rowIndex);
			}
			else if (e.Column == gcTotalUnit)
			{
				ViewModel.CorrectShipment();
			}
		}


		void TvShipment_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			int rowIndex = gShipment.GetListIndexByRowHandle(e.RowHandle);

			if (e.Column == gcQuantity)
			{
				ViewModel.CorrectShipmentMargin(rowIndex);
			}
			else if (e.Column == gcUnit)
			{
				ViewModel.CorrectShipment();
			}
		}


		void TvFreight_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			int rowIndex = gFreight.GetListIndexByRowHandle(e.RowHandle);

			// Only the freight column triggers a correction, for the edited row's index.
			if (e.Column == gcFreight)
			{
				ViewModel.CorrectFreight(rowIndex);
			}
		}


		void DteLayCan_PopupOpened(object sender, RoutedEventArgs e)
		{
			ViewModel.OnLayCanPopupOpened();
		}


		void CbLayCanTimeZone_TimeZoneChanged(object sender, EditValueChangedEventArgs e)
		{
			// Reacts only while keyboard focus is inside the time-zone combo, so value changes
			// made while focus is elsewhere do not reset the lay/can time zone.
			if (cbLayCanTimeZone.IsKeyboardFocusWithin)
			{ 
				ViewModel.SetLayCanTimeZoneType(cbLayCanTimeZone.GetTimeZoneType());
				cbLayCanTimeZone.MoveFocusWhenPopupClosed(null, null);
			}
		}


		void CbeBrokerageRateType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// Runs only when the brokerage grid's active editor is the rate-type combo. e.NewValue
			// must be a CommissionRateType, because the unboxing cast below throws otherwise.
			if (tvBrokerage.ActiveEditor is CommissionRateTypeComboBoxEdit cbeRateType)
			{
				int rowIndex = gBrokerage.GetListIndexByRowHandle(tvBrokerage.FocusedRowHandle);


				ViewModel.ChangeBrokerageRateType(rowIndex, (CommissionRateType)e.NewValue);
				// After the type changes, the current column moves to the rate so the rate can be
				// entered next.
				gBrokerage.CurrentColumn = gcBrokerageRate;
			}
		}


		void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
		{
			// Forwards the rename data the cargo editor reports, namely the duplicate ids and the
			// source id and name, to the view model.
			ViewModel.ApplyDuplicatedCargoesId(e.DuplicatedIds, e.SourceId, e.SourceName);
		}


		bool CargoEdit_IsExistDuplicatedCargoNames(String cargoName)
		{
			return ViewModel.IsExistDuplicatedCargoNames(cargoName);
		}

		void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
		{
			// Routes by sender: the owner and charterer editors set those parties, and the
			// brokerage grid sets the account of its focused row; any other sender is ignored.
			if(sender == ccpcCharterParty.aeOwner)
			{ 
				ViewModel.SetAccountOwner(e.Id, e.Name);
			}
			else if (sender == ccpcCharterParty.aeCharterer)
			{
				ViewModel.SetAccountCharterer(e.Id, e.Name);
			}
			else if(sender == gBrokerage)
			{
				int rowIndex = gBrokerage.GetListIndexByRowHandle(tvBrokerage.FocusedRowHandle);

				ViewModel.SetBrokerageAccount(rowIndex, e.Id, e.Name);
			}
		}

		void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
		{
			// Account counterpart of CargoEdit_ApplyDuplicatedCargoesId.
			ViewModel.ApplyDuplicatedAccountsId(e.DuplicatedIds, e.SourceId, e.SourceName);
		}


		bool AccountEdit_IsExistDuplicatedAccountNames(String accountName)
		{
			// The answer comes entirely from the view model.
			return ViewModel.IsExistDuplicatedAccountNames(accountName);
		}
	}
}
