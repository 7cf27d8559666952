/*
 * Code-behind for a WPF user control that edits one HireSoaItemVM, taken from DataContext, across
 * several DevExpress grids and spin/combo editors. Most handlers forward an edit to the view model
 * only when the editor has keyboard focus, so value changes made while the editor is unfocused are
 * not written back. Grid handlers route cell edits by column to view-model callbacks, and
 * appearance handlers shade cells using the two shared brushes. Key handlers chain Tab/Enter focus
 * from the BOR type combo into the contract bunker grid and then to the payment term day editor.
 */
namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
	using Jaldevo.App.Commons;
	using Jaldevo.App.Controls;
	using Jaldevo.Tramper.Controls.Contracts;
	using Jaldevo.Tramper.Dialogs.Balancing;
	using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
	using Jaldevo.Tramper.ViewModel.Contract;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	public partial class HireSoaEditControl : UserControl
	{
		/// <summary>
		/// Direct cast: throws InvalidCastException if DataContext is another type, and yields null
		/// when DataContext is null. Most handlers below dereference it without a null check.
		/// </summary>
		private HireSoaItemVM ViewModel { get { return (HireSoaItemVM)DataContext; } }

		public HireSoaEditControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns 0 when no ScrollViewer is found for this control, so callers get a width even
		/// before the visual tree exists.
		/// </summary>
		public double GetScrollableWidth()
		{
			ScrollViewer grid = ScrollTools.GetScrollViewer(this);
			return grid == null ? 0 : ScrollTools.GetScrollableWidth(grid);
		}

		/// <summary>
		/// Closes the editor in each table view here, then resets scrolling to the top-left. When
		/// no ScrollViewer is found, it returns after the editors are closed.
		/// </summary>
		public void CloseEditor()
		{
			tvContractHire.CloseEditor();
			tvOthers.CloseEditor();
			tvContractBunker.CloseEditor();
			tvOffHire.CloseEditor();
			tvBrokerage.CloseEditor();
			tvPayment.CloseEditor();
			tvBunkerConsumable.CloseEditor();
			tvBunkerConsumed.CloseEditor();
			tvAlreadyPayment.CloseEditor();
			tvHire.CloseEditor();
			tvPreviousBalance.CloseEditor();
			ImhcTable.CloseEditor();
			tlvOwnerExpense.CloseEditor();

			var scrollViewer = ScrollTools.GetScrollViewer(this);
			if (scrollViewer == null)
				return;

			scrollViewer.ScrollToHome();
		}

		/// <summary>
		/// Background for cells shown as calculated. blockedBrush, the darker one, marks cells
		/// outside the one editable row.
		/// </summary>
		private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFromString("#FFF9F9F9");
		private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFromString("#FFDDDDDD");

		private readonly string brokerageAccountFieldName = "BrokerageAccountItemId";
		private readonly string brokerageRateFieldName = "BrokerageRateValue";
		private readonly string brokerageRateTypeFieldName = "BrokerageRateIsPercentage";
		private readonly string brokerageVatRateFieldName = "BrokerageVatRate";
	}

	// Contract Hire
	#region Contract Hire
	public partial class HireSoaEditControl : UserControl
	{
		/// <summary>
		/// Darkens the end time, trip count and duration cells on every row except the one whose
		/// row handle equals ContractHireGroups.Count() - 2. For example, with 5 groups only row
		/// handle 3 keeps its normal background.
		/// </summary>
		private void TvContractHire_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			if (e.Property == TextBlock.BackgroundProperty)
			{
				if (e.Column == gcContractHireEndTime || e.Column == gcContractHireTripCount || e.Column == gcContractHireDuration)
				{
					// Despite its name, this variable holds the grid row handle for the list row
					// being painted.
					int sumOfColumnIndices = gcContractHire.GetRowHandleByListIndex(e.ListSourceRowIndex);
					HireSoaItemVM viewModel = ViewModel;
					// With no view model this is null, and an int never equals null, so every row
					// in these columns is darkened.
					int? calculatedRowHandle = viewModel == null ? (int?)null : viewModel.ContractHireGroups.Count() - 2;
					if (sumOfColumnIndices != calculatedRowHandle)
					{
						e.Background = this.blockedBrush;
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// After the view model adds the entry, the focused row is refreshed and refocused so the
		/// grid shows the change without losing the selection.
		/// </summary>
		private void AddContractHire(int index)
		{
			ViewModel.AddContractHire(index);
			gcContractHire.RefreshRow(tvContractHire.FocusedRowHandle);
			FocusContractHireRow(tvContractHire.FocusedRowHandle);
		}

		private void RemoveContractHire(int index)
		{
			ViewModel.RemoveContractHire(index);
			gcContractHire.RefreshRow(tvContractHire.FocusedRowHandle);
			FocusContractHireRow(tvContractHire.FocusedRowHandle);
		}

	}
	#endregion Contract Hire

	// Contract
	#region Contract
	public partial class HireSoaEditControl : UserControl
	{
		/// <summary>
		/// The focus check keeps programmatic updates of this editor from being written back as an
		/// override. A non-double value arrives as null.
		/// </summary>
		private void SeContractBallastBonus_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractBallastBonus.IsFocused)
				ViewModel.BallastBonusOverrideValue = e.NewValue as double?;
		}

		private void SeContractBallastBonusAddCommissionRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractBallastBonusAddCommissionRate.IsFocused)
				ViewModel.BallastBonusAddCommissionRateOverrideValue = e.NewValue as double?;
		}

		private void SeContractCev_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractCev.IsFocused)
				ViewModel.ContractCevCost = e.NewValue as double?;
		}

		private void BtnContractCev_Click(object sender, RoutedEventArgs e)
		{
			// The dialog receives Clone() of the contract's Cev rather than the instance itself.
			// The callback passes the dialog's result to the view model.
			ContractCevEditDialog.Open(this, (UIElement)sender, (Jaldevo.Tramper.Types.Cev)ViewModel.Contract.Cev.Clone(), new System.Action<Jaldevo.Tramper.Types.Cev>((cev) => { ViewModel.UpdateSelectedCevComplementAndMinQuantity(cev); }));
		}

		private void SeContractIlohc_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractIlohc.IsFocused)
				ViewModel.CargoOverrideValue = e.NewValue as double?;
		}

		private void SeContractImhc_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractImhc.IsFocused)
				ViewModel.ImhcOverrideValue = e.NewValue as double?;
		}

		private void CbeContractBorType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (!cbeContractBorType.IsFocused)
				return;

			object newValue = e.NewValue;
			// Null or any value that is not a BorType is ignored, so the view model is only told
			// of real selections.
			if (!(newValue is Jaldevo.Tramper.Types.BorType borType))
				return;

			ViewModel.OnBorTypeChanged(borType);
		}

		private void CbeContractBorType_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab || e.Key == Key.Enter)
			{
				// Hands Tab/Enter to ControlHelper.SetFocusByName, with seContractImhc and
				// tvContractBunker as the neighbouring focus targets.
				ControlHelper.SetFocusByName(cbeContractBorType, e, seContractImhc, tvContractBunker);
			}
		}

		private void CbeContractBunkerType_PopupOpened(object sender, RoutedEventArgs e)
		{
			this.RefreshContractBunkerComboBoxItemsSource(sender);
		}

		/// <summary>
		/// Rebuilds the combo's items for the grid row it edits from
		/// GetAvailableBunkerKeyValuePairs. Nothing changes unless the editor sits in a grid cell
		/// whose row is a ContractBunkerViewItem.
		/// </summary>
		private void RefreshContractBunkerComboBoxItemsSource(object sender)
		{
			BunkerTypeComboBoxEdit bunkerTypeComboBoxEdit = sender as BunkerTypeComboBoxEdit;
			if (bunkerTypeComboBoxEdit != null)
			{
				DevExpress.Xpf.Grid.EditGridCellData cellData = bunkerTypeComboBoxEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
				if (cellData != null)
				{
					object value = cellData.Row;
					var contractBunkerViewItem = value as ContractBunkerViewItem;

					if (contractBunkerViewItem != null)
						bunkerTypeComboBoxEdit.ItemsSource = new System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.KeyValuePair<string, Jaldevo.Types.BunkerType>>(
							this.GetAvailableBunkerKeyValuePairs(contractBunkerViewItem));
				}
			}
		}

		private void CbeContractBunkerType_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
		{
			var bunkerTypeComboBoxEdit = sender as BunkerTypeComboBoxEdit;
			if (bunkerTypeComboBoxEdit != null && bunkerTypeComboBoxEdit.IsFocused)
			{
				DevExpress.Xpf.Grid.EditGridCellData cellData = bunkerTypeComboBoxEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
				if (cellData != null)
				{
					var contractBunkerViewItem = cellData.Row as ContractBunkerViewItem;
					if (contractBunkerViewItem != null)
					{
						// When the view model rejects the new bunker type, the error is shown and
						// the change is cancelled, so the combo keeps its previous value.
						try
						{
							ViewModel.OnBunkerTypeChanged(contractBunkerViewItem, e.NewValue as Jaldevo.Types.BunkerType?);
						}
						catch (System.Exception ex)
						{
							Common.ExceptionHelper.ExceptionMessageShow(ExceptionControl.Current, ex);

							e.IsCancel = true;
							e.Handled = true;
						}
					}
				}
			}

			// Runs whether or not the edit was accepted or focused, so the offered bunker types
			// follow the current rows.
			this.RefreshContractBunkerComboBoxItemsSource(sender);
		}

		private void TvContractBunker_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			var column = gcContractBunker.CurrentColumn;
			// Tab while editing BOD, BOR or consumable jumps straight to the unit price column,
			// skipping the columns between.
			if (e.Key == Key.Tab && tvContractBunker.ActiveEditor != null)
			{
				if (column == gcContractBunkerBod || column == gcContractBunkerBor || column == gcContractBunkerConsumable)
				{
					gcContractBunker.CurrentColumn = gcContractBunkerUnitPrice;
					e.Handled = true;
				}
			}
			else if (IsClearCellKey(e, tvContractBunker, ViewModel.IsReadOnly))
			{
				// A clear key on a numeric column sets the cell to null and refreshes the row. On
				// the type column it instead tells the view model the bunker type became null.
				if (column == gcContractBunkerBod || column == gcContractBunkerBor || column == gcContractBunkerConsumable || column == gcContractBunkerUnitPrice)
				{
					gcContractBunker.SetFocusedRowCellValue((DevExpress.Xpf.Grid.GridColumn)gcContractBunker.CurrentColumn, null);
					gcContractBunker.RefreshRow(tvContractBunker.FocusedRowHandle);
					e.Handled = true;
				}
				else if (column == gcContractBunkerType)
				{
					ViewModel.OnBunkerTypeChanged((ContractBunkerViewItem)gcContractBunker.CurrentItem, null);
					e.Handled = true;
				}
			}

			// Keys already handled above must not also move focus out of the grid.
			if (e.Handled)
				return;

			// The two actions give ControlHelper.SetFocusByName the targets outside the grid: the
			// BOR type combo and the payment term day editor.
			ControlHelper.SetFocusByName(tvContractBunker, e, () =>
			{
				cbeContractBorType.Focus();
			}, () =>
			{
				seContractPaymentTermDay.Focus();
			});
		}

		private void TvContractBunker_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			// Each listed column goes to its own view-model callback, with the value cast to the
			// expected nullable type. Other columns and rows that are not ContractBunkerViewItem
			// are ignored.
			if (e.Row is ContractBunkerViewItem contractBunkerItem)
			{
				if (e.Column == gcContractBunkerBod)
					ViewModel.OnBodChanged(contractBunkerItem, e.Value as double?);
				else if (e.Column == gcContractBunkerBor)
					ViewModel.OnBorChanged(contractBunkerItem, e.Value as double?);
				else if (e.Column == gcContractBunkerConsumable)
					ViewModel.OnConsumableChanged(contractBunkerItem, e.Value as double?);
				else if (e.Column == gcContractBunkerUnitType)
					ViewModel.OnUnitTypeChanged(contractBunkerItem, e.Value as Jaldevo.Tramper.Types.UnitType?);
				else if (e.Column == gcContractBunkerUnitPrice)
					ViewModel.OnUnitPriceChanged(contractBunkerItem, e.Value as double?);
			}
		}

		private void TvContractBunker_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			if (e.Property == TextBlock.BackgroundProperty)
			{
				// The price unit type column is always shaded as calculated, whatever the row.
				if (e.Column == gcContractBunkerPriceUnitType)
				{
					e.Background = this.calculatedBrush;
					e.Handled = true;
				}
			}
		}
	}
	#endregion Contract

	// Payment
	#region Payment
	public partial class HireSoaEditControl : UserControl
	{
		private void SeContractPaymentTermDay_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (seContractPaymentTermDay.IsFocused)
				ViewModel.PayDay = e.NewValue as double?;
		}

		private void SeContractPaymentTermDay_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab || e.Key == Key.Enter)
			{
				// The first action puts focus on the last cell of the contract bunker grid, and
				// the second moves it to the next control after this one.
				ControlHelper.SetFocusByName(seContractPaymentTermDay, e,
					() =>
					{
						ControlHelper.FocusLastCell(tvContractBunker);
					},
					() =>
					{
						ControlHelper.FocusNextControl(this);
					});
			}
		}
	}
	#endregion Payment
}
