/*
 * Shows a dialog for choosing or creating a freight statement of account tied to a voyage charter
 * contract. Load builds and initialises a RelatedFreightSoaVM, and that view model shows this
 * window. Confirming with OK or a row double-click resolves a FreightSoaWindow into the
 * FreightSoaWindow property, then sets DialogResult so the caller can read it. Contract edits,
 * list picks and detail dialogs all go through viewModel.ChangeContract inside this.Execute.
 * Commission rates are pushed to the view model from account changes and from checked cargo rows.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Balancing
{
	/// <summary>
	/// RelatedFreightSoaWindow.xaml 的交互逻辑
	/// </summary>
	public partial class RelatedFreightSoaWindow : BaseWindow
	{
		private readonly RelatedFreightSoaVM viewModel;

		/// <summary>
		/// Set only when the user confirms; callers read it after the dialog returns true.
		/// </summary>
		public FreightSoaWindow FreightSoaWindow { get; private set; }

		public static RelatedFreightSoaWindow Load(OperationWorkbook workbook, ISheet sheet,
			CharterPartyType? cpType, VoyageCharterContract contract, List<INotice> noticeList,
			WindowPosition windowPosition)
		{
			var viewModel = new RelatedFreightSoaVM();
			viewModel.Init(workbook, sheet, cpType, contract, noticeList);
			return viewModel.Show(windowPosition);
		}

		public RelatedFreightSoaWindow(RelatedFreightSoaVM vm, WindowPosition windowPosition)
		{
			InitializeComponent();

			viewModel = vm;
			DataContext = viewModel;

			// With no balancing items there is nothing to pick, so the list pane is hidden and
			// only the create form shows.
			if (!viewModel.BalancingItems.Any())
				ShowCreateLayout();

			WindowPosition.SetLocation(windowPosition, this);
		}

		private void WRelatedFreightSoa_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
				Close();
		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			ShowFreightSoaWindow();
		}

		private void TlvBalancingItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			ShowFreightSoaWindow();
		}

		private void ShowFreightSoaWindow()
		{
			FreightSoaWindow = GetFreightSoa();
			// When the window is shown modally, setting DialogResult closes it and reports true to
			// the caller, so FreightSoaWindow must be assigned first.
			DialogResult = true;
		}

		private void GcCargoItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value is IPortDescriptor port)
				e.DisplayText = StringHelper.ParsePortStr(port);
		}

		private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
		{
			viewModel.SetCommissionParam(e.CommissionRate, e.AddressCommissionRate);
		}

		private void CheckBox_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// Acting only while the checkbox has focus keeps value changes made without user focus
			// from overwriting the commission.
			if (!(sender is CheckEdit {IsFocused: true} checkEdit)) return;

			if (!(checkEdit.DataContext is EditGridCellData editCellData)) return;
			if (!(editCellData.RowData.Row is RelatedFreightSoaCargoViewItem item)) return;
			if (!(e.NewValue is bool isChecked)) return;
			if (!isChecked) return;
			// Unchecking never changes rates, and checking only does when commission sync is on.
			if (!viewModel.IsSyncCommission) return;

			// CTO contracts take the time charter's account, other charter types take the owner
			// account of the related contract; a missing account passes null rates.
			var account = this.viewModel.ContractCharterType == ContractCharterType.CTO
				? item.CurrentLaycanTimeCharter?.Account
				: item.CurrentLaycanRelatedContract?.OwnerAccount;

			viewModel.SetCommissionParam(account?.CommissionRate, account?.AddressCommissionRate);
			// Redraws the cargo tree so its rows show the new commission parameters.
			tvCargoItems.RefreshData();
		}

		private void BtnDeleteContract_Click(object sender, RoutedEventArgs e)
		{
			DeleteContract();
		}

		private void CeContract_ContractChanged(object sender, EventArgs e)
		{
			if (!ceContract.IsFocusedWithoutEdit()) return;
			// Clearing the editor while the view model holds a saved contract is handled as a
			// delete, not a change.
			if (viewModel.Contract?.Id.HasValue == true && ceContract.Contract?.Id == null)
			{
				DeleteContract();
				return;
			}

			var currentContractId = viewModel.Contract?.Id;
			var editContractId = ceContract.Contract?.Id;
			// Equal ids skip the reload, so refocusing the editor without a real change does
			// nothing.
			if (currentContractId != editContractId)
			{
				ChangeContract(ceContract.Contract?.Id);
			}
		}

		private void DeleteContract()
		{
			this.Execute(DeleteContractAction);
		}

		private void DeleteContractAction()
		{
			viewModel.ChangeContract(null, true);
		}

		private void ChangeContract(int? newValue)
		{
			this.Execute(() =>
			{
				try
				{
					viewModel.ChangeContract(newValue, true);
				}
				catch (Exception ex)
				{
					LogHelper.LogError(ex);
					// On failure the error is logged and ContractInfo is rebuilt from the Contract
					// the view model still holds, or left empty when it holds none.
					viewModel.ContractInfo = viewModel.Contract is { } contract
						? new ContractInfo(contract)
						: new ContractInfo();
				}
			});
		}

		private void CeContract_DetailClick(object sender, EventArgs e)
		{
			var contractId = viewModel.Contract?.Id;
			// An unsaved contract has no id, so there is no detail window to open.
			if (!contractId.HasValue) return;

			// An already open window for this contract is brought forward instead of opening a
			// second one.
			var openedWindow = ContractWindowHelper.FindOpenedWindow(contractId.Value, false);
			if (openedWindow != null)
			{
				openedWindow.BringToFront(false);
				return;
			}

			var window = DialogExtension.ShowWaiting(ldLoading, () => contractId.ShowVoyageContractWindow(false,
				new WindowPosition(this, WindowStartupLocation.CenterOwner)));
			// The contract is reloaded only when the detail dialog returns true.
			if (window.ShowDialog() == true)
			{
				this.Execute(() =>
				{
					viewModel.ChangeContract(contractId, false);
				});
			}
		}

		private void BtnContractList_Click(object sender, RoutedEventArgs e)
		{
			var listWindow = DialogExtension.ShowWaiting(ldLoading, () =>
				new WindowPosition(this, WindowStartupLocation.CenterOwner).ShowContractListWindow(
					ContractType.PB, viewModel.ContractCharterType, true, true));

			listWindow.With(() => listWindow.Execute(() =>
			{
				// The id selected in the PB contract list, filtered by the current charter type,
				// becomes the new contract.
				viewModel.ChangeContract(listWindow.SelectedId, true);
			}));
		}

		private void TlvBalancingItems_CustomColumnDisplayText(object sender,
			TreeListCustomColumnDisplayTextEventArgs e)
		{
			// Values that are not string lists keep their default display text.
			if (e.Value is not List<string> tips) return;

			e.DisplayText = tips.Any() ? string.Join("有一些选项在交易局中已不存在、或与原客户/合约关联错误，请重新检查并手动调整: ", tips) : string.Empty;
		}

		private void GeneralTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			switch (e.Value)
			{
				case IEnumerable<string> i:
					e.DisplayText = string.Join("有一些选项未设置商品类型、或所属的合同类型不统一，请重新检查并手动调整: ", i.Distinct());
					break;

				case IEnumerable<IPortDescriptor> { } p:
					e.DisplayText = string.Join("有一些选项未设置商品类型、或所属的合同类型不统一，请重新检查并手动调整: ", p.Select(port => StringHelper.ParsePortStr(port)).Distinct());
					break;
			}

			// Handled is set for every value, including ones that match neither case, so the
			// editor's default text formatting is not applied.
			e.Handled = true;
		}

		private void ShowCreateLayout()
		{
			// Turns the window into the create-only form: the title text moves into the window
			// title, and the list pane, splitter and list column are removed.
			Title = tbCreateTitle.Text;
			tbCreateTitle.Visibility = Visibility.Collapsed;
			bdList.Visibility = Visibility.Collapsed;
			gMain.Margin = new Thickness(0);
			bdContent.Margin = new Thickness(0);
			gsList.Visibility = Visibility.Collapsed;
			gMain.ColumnDefinitions.Remove(cdList);
			pCreateContent.Margin = new Thickness(0);
			bdContent.Background = Brushes.Transparent;
		}

		private FreightSoaWindow GetFreightSoa()
		{
			var balancingItemId = viewModel.BalancingItem?.Id;
			// A balancing item with no id has not been saved, so a new freight window is built
			// from the view model.
			if (!balancingItemId.HasValue)
				return viewModel.CreateFreightSoaVM().Show(WindowPosition.GetPosition(this));

			var id = balancingItemId.Value;
			// A saved item that already has an open window reuses that window.
			if (BalancingWindowHelper.FindOpenedWindow(id, false) is FreightSoaWindow openedWindow)
				return openedWindow;

			// Otherwise the window is opened through the helper with the main window as owner; the
			// as cast yields null if the helper returns another window type.
			return BalancingWindowHelper.ShowWindow(AppManager.MainWindow, WindowPosition.GetPosition(this),
				BalancingType.Freight, id) as FreightSoaWindow;
		}
	}
}
