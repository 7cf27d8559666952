/*
 * Code-behind for a WPF dialog that edits one off-hire item of a voyage. The view model taken from
 * DataContext holds the item and does the calculations, and this class passes UI events on to it.
 * Edits in spin editors, combo boxes and grid cells call ApplyOffHirePeriod or ChangeOffHireRate
 * so the view model recomputes its terms. OK checks the required fields in a fixed order before it
 * sets DialogResult. At most one non-modal owner expense dialog is tracked in a field, and it is
 * closed when the port or sailing type changes or a new one opens. Key handlers move focus between
 * the two grids and the surrounding editors.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Editors;

using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
	public partial class VoyageOffHireItemWindow : BaseWindow
	{
		/// <summary>
		/// Owner expense dialog opened by BtnOwnerExpense_Click, or null if none has been opened;
		/// it is closed on port edits, on a switch to Port sailing, and before a new one opens.
		/// </summary>
		private OwnerExpenseDialog ownerExpenseDialog;

		/// <summary>
		/// ViewModel.Initialize must run after InitializeComponent, because ViewModel reads
		/// DataContext; the position is applied last.
		/// </summary>
		public VoyageOffHireItemWindow(WindowPosition windowPosition, VoyageVM voyageVM, OperationWorkbook workbook, VesselData vesselData, OffHireItem offHireItem, bool isReadOnly = false)
		{
			this.InitializeComponent();

			ViewModel.Initialize(voyageVM, workbook, vesselData, offHireItem, isReadOnly);

			windowPosition.Apply(this);
		}

		/// <summary>
		/// Direct cast: it is null when DataContext is unset, and it throws when DataContext holds
		/// another type.
		/// </summary>
		private VoyageOffHireVM ViewModel
		{
			get { return (VoyageOffHireVM)DataContext; }
		}

		/// <summary>
		/// The item being edited; BtnOk_Click validates it and may clear its sea fields through
		/// this property.
		/// </summary>
		public OffHireItem Data
		{
			get
			{
				return ViewModel.EditTarget;
			}
		}

		private void WOffHireItem_Loaded(object sender, RoutedEventArgs e)
		{
			cbStartPort.Focus();
		}

		private void WOffHireItem_Shown(object sender, EventArgs e)
		{
			// Workaround for window size
			ResizeWindow();
		}

		/// <summary>
		/// Switching SizeToContent to Height and back to Manual fits the height once and leaves the
		/// window resizable. The width then grows by the scroll viewer's hidden width, e.g.
		/// ActualWidth 600 plus ScrollableWidth 40 gives 640. Background priority queues this
		/// behind pending layout work.
		/// </summary>
		private void ResizeWindow()
		{
			// Forced re-calculate for window size
			// (On WPF, calculating is done in the dispatcher queue).
			Dispatcher.BeginInvoke(
				new Action(() => 
				{
					SizeToContent = System.Windows.SizeToContent.Height;
					SizeToContent = System.Windows.SizeToContent.Manual;
					Width = ActualWidth + svMain.ScrollableWidth;
				}), System.Windows.Threading.DispatcherPriority.Background);
		}

		/// <summary>
		/// One brush shared by both grids to mark calculated cells.
		/// </summary>
		private readonly System.Windows.Media.Brush calculatedBrush = (System.Windows.Media.Brush)System.Windows.Media.Brushes.LightBlue;

		private void WOffHireItem_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Esc key : Close this window
			if (e.Key == System.Windows.Input.Key.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// Raised for bindings that notify on source update; any update that does not come from
		/// seRate goes to ApplyOffHirePeriod.
		/// </summary>
		private void WOffHireItem_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
		{
			// As spin edit is used for rate and PopupBaseEdit is used for ComboBoxEdit,
			// the trigger is necessary to appy OffHire terms(Data conversion to GridItem).

			if (e.OriginalSource == seRate)
			{
				ViewModel.ChangeOffHireRate();
			}
			else
			{
				ViewModel.ApplyOffHirePeriod();
			}
		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			// >> Validation

			var port = Data.Port;
			if (port == null)
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.Label_Port);
				MessageBoxService.ShowError(this, errorMessage);

				cbStartPort.Focus();
				return;
			}

			var sailingType = Data.SailingType;
			// For Port sailing the sea fields are cleared on the item at once, before the later
			// checks run.
			if (sailingType == OffHireSailingType.Port)
			{
				Data.StartSea = null;
				Data.EndSea = null;
			}
			else if (Data.StartSea == null)
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.OffHirePeriod_StartSea_Text);
				MessageBoxService.ShowError(this, errorMessage);

				cbStartSea.Focus();
				return;
			}

			var dueTo = Data.DueTo;
			// A due-to value of only whitespace counts as missing; the trimmed value is not
			// written back to the item.
			var trimmedDueTo = dueTo == null
				? null
				: dueTo.Trim();

			if (string.IsNullOrEmpty(trimmedDueTo))
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.OffHirePeriod_DueTo_Text);
				MessageBoxService.ShowError(this, errorMessage);

				teDueTo.Focus();
				return;
			}

			if (Data.StartTimeNullable == null)
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.OffHirePeriod_StartTime_Text);
				MessageBoxService.ShowError(this, errorMessage);

				deStartTime.Focus();
				return;
			}

			if (Data.EndTimeNullable == null)
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.OffHirePeriod_EndTime_Text);
				MessageBoxService.ShowError(this, errorMessage);

				deEndTime.Focus();
				return;
			}

			if (Data.Rate == null)
			{
				var errorMessage = string.Format(Properties.Resources.OffHire_Validation_NoInputValue_Text, Properties.Resources.OffHirePeriod_OffHireRatio_Text);
				MessageBoxService.ShowError(this, errorMessage);

				seRate.Focus();
				return;
			}

			// << Validation

			DialogResult = true;
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			// Setting DialogResult closes a window shown modally.
			DialogResult = false;
		}

		/// <summary>
		/// Marked handled so the Enter key goes no further once focus has moved.
		/// </summary>
		private void PMain_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Enter key : Move the cursor to the next control(It is for 'date edit' to apply date value by using focus event.)
			if (e.Key == System.Windows.Input.Key.Enter)
			{
				MoveFocusNext();
				e.Handled = true;
			}
		}

		/// <summary>
		/// In a grid cell, PostEditor commits the chosen value to the row and focus stays put;
		/// elsewhere focus moves to the next control.
		/// </summary>
		private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			PopupBaseEdit baseEdit = sender as PopupBaseEdit;
			if (baseEdit != null)
			{
				var cellData = baseEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
				if (cellData != null)
				{
					// PopupEdit is one of the cell in the row of 'GridControl'.
					cellData.View.PostEditor();
					return;
				}
			}

			MoveFocusNext();
		}

		private void PopupEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Enter key : to close popup editor
			if (e.Key == System.Windows.Input.Key.Enter)
			{
				PopupBaseEdit baseEdit = sender as PopupBaseEdit;
				// Only closes the popup while keyboard focus is inside this editor; otherwise
				// Enter passes on.
				if (baseEdit != null && baseEdit.IsKeyboardFocusWithin == true)
				{
					baseEdit.ClosePopup();
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Uses the keyboard-focused element when none is given, and does nothing if that is not a
		/// UIElement.
		/// </summary>
		private void MoveFocusNext(UIElement focused = null)
		{
			var focusedElement = focused;
			if (focused == null)
				focusedElement = System.Windows.Input.Keyboard.FocusedElement as UIElement;

			if (focusedElement == null)
				return;
			
			focusedElement.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
		}

		private void VeVessel_DetailButtonClick(object sender, EventArgs e)
		{
			var vesselData = ViewModel.VesselData;
			WindowService.ShowVesselInfo(this, vesselData, OpenMode.ReadOnly);
		}

		private void SailingTypeRodioButton_IsCheckedChanged(object sender, System.Windows.RoutedEventArgs e)
		{
			var radioButton = sender as RadioButton;
			if (radioButton == null)
				return;

			// Checked changes made by bindings or code, without keyboard focus, are ignored, so
			// only user choices reach the view model.
			if (!radioButton.IsKeyboardFocusWithin)
				return;

			if (radioButton == rbPort)
			{
				// Only the switch to Port closes the owner expense dialog; the switch to Sea
				// leaves it open.
				ViewModel.ChangeSailingType(OffHireSailingType.Port);

				// NEED FOR CLOSE DIALOG BY FOCUS CHANGED
				if (ownerExpenseDialog != null)
					ownerExpenseDialog.Close();
			}
			else if (radioButton == rbSea)
			{
				ViewModel.ChangeSailingType(OffHireSailingType.Sea);
			}
		}

		private void CbStart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// If the selected item is not a VoyagePortItem, the default display text is kept.
			var port = ((ComboBoxEdit)sender).SelectedItem as VoyagePortItem;
			if (port != null)
			{
				e.DisplayText = port.Name.NullIfEmpty();

				e.Handled = true;
			}
		}

		/// <summary>
		/// The dialog is closed on every value change, including programmatic ones. The port is
		/// sent to the view model only when the user is in the combo box and the new value is a
		/// string.
		/// </summary>
		private void CbStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// Force close Owner Expense Dialog by issue closing try.
			{
				var dialog = ownerExpenseDialog;
				if (dialog != null)
					dialog.Close();
			}

			var comboBox = (ComboBoxEdit)sender;
			if (comboBox.IsKeyboardFocusWithin)
			{
				var portName = e.NewValue as string;
				if (portName != null)
					ViewModel.SetOffHirePort(portName);
			}
		}

		private void TvHire_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			// Every cell of this view gets the calculated brush as its background.
			if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
			{
				e.Result = calculatedBrush;
				e.Handled = true;
			}
		}

		private void GcBunker_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
		{
			// Display text of the bunker type

			if (e.Column == gcBunkerType)
			{
				// Cells whose value is not a consumption workbook item show no text.
				var bunkerItem = e.Value as Controls.Portal.Balancing.VesselConsumptionWorkbookItem;
				e.DisplayText = bunkerItem == null ? null : bunkerItem.Row.Item.ToString();
			}
		}

		/// <summary>
		/// Any edit in the bunker grid triggers a full recompute of the period.
		/// </summary>
		private void TvBunker_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			// As spin edit is used for rate,
			// the trigger is necessary to appy OffHire terms(Data conversion to GridItem).
			ViewModel.ApplyOffHirePeriod();
		}

		private void TvBunker_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty
				&& e.Column == gcBunkerPrice)
			{
				// Calculated 'price' cell
				e.Result = calculatedBrush;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Delete or Backspace outside editing clears the current cell and refreshes the row, and
		/// then Tab handling is skipped. Otherwise ProcessTabKey gets two focus actions: the first
		/// goes to seCev when it is enabled, else to seRate, and the second goes to the first cell
		/// of tvOther.
		/// </summary>
		private void TvBunker_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// >>> Process to clear the focused cell

			if (IsDeleteCondition(e, tvBunker))
			{
				gcBunker.SetFocusedRowCellValue((DevExpress.Xpf.Grid.GridColumn)gcBunker.CurrentColumn, null);
				gcBunker.RefreshRow(tvBunker.FocusedRowHandle);
				e.Handled = true;
			}

			// <<< Process to clear the focused cell

			if (e.Handled)
				return;

			// >>> Process to apply changed focus to group controls

			if (seCev.IsEnabled)
			{
				tvBunker.ProcessTabKey(e,
					new Action(() => 
					{
						seCev.Focus();
					}),
					new Action(() => 
					{
						tvOther.FocusFirstCell();
					}));
				return;
			}

			tvBunker.ProcessTabKey(e,
				new Action(() => 
				{
					seRate.Focus();
				}),
				new Action(() => 
				{
					tvOther.FocusFirstCell();
				}));

			// <<< Process to apply changed focus to group controls
		}

		private void BtnApplyBunkerConsumption_Click(object sender, RoutedEventArgs e)
		{
			ViewModel.ApplyBunkerConsumption();
		}

		private void TvOthers_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			if (e.Column != gcAccount)
			{
				// As spin edit is used for rate,
				// the trigger is necessary to appy OffHire terms(Data conversion to GridItem).
				ViewModel.ApplyOffHirePeriod();
			}
		}

		private void TvOther_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// >>> Process to clear the focused cell

			if (IsDeleteCondition(e, tvOther))
			{
				// The account column is not cleared by setting the cell; CheckVolatileAccount gets
				// null account and null input flag for that row.
				if (gcOther.CurrentColumn != gcAccount)
				{
					gcOther.SetFocusedRowCellValue((DevExpress.Xpf.Grid.GridColumn)gcOther.CurrentColumn, null);
				}
				else
				{
					var listIndex = gcOther.GetRowListIndex(tvOther.FocusedRowHandle);
					ViewModel.CheckVolatileAccount(listIndex, null, null);
				}

				gcOther.RefreshRow(tvOther.FocusedRowHandle);
				e.Handled = true;
			}

			// <<< Process to clear the focused cell

			// >>> Process to apply changed focus to group controls

			if (!e.Handled)
			{
				tvOther.ProcessTabKey(e,
					new Action(() => 
					{
						tvBunker.FocusLastCell();
					}),
					new Action(() => 
					{
						btnOk.Focus();
					}));
			}

			// <<< Process to apply changed focus to group controls
		}

		/// <summary>
		/// True only for Delete or Backspace while the view is not editing and the view model
		/// allows other-expense edits; the bunker grid uses the same flag.
		/// </summary>
		private bool IsDeleteCondition(System.Windows.Input.KeyEventArgs e, DevExpress.Xpf.Grid.DataViewBase view)
		{
			var isRowDeleteKey = e.Key == System.Windows.Input.Key.Delete
				|| e.Key == System.Windows.Input.Key.Back;

			if (isRowDeleteKey == true
				&& view.IsEditing == false)
			{
				return ViewModel.EnableOtherExpenseEdit;
			}

			return false;
		}

		private void BtnAddOtherItem_Click(object sender, EventArgs e)
		{
			var button = sender as Jaldevo.App.Controls.GridRowButtonControl;
			if (button != null)
			{
				// GetRowListIndex turns the button's row handle into the index in the source list,
				// so the view model gets the right item even when the grid rows are reordered.
				var listIndex = gcOther.GetRowListIndex(button.RecordIndex);
				ViewModel.AddOther(listIndex);
			}
		}

		private void BtnDeleteOtherItem_Click(object sender, EventArgs e)
		{
			var button = sender as Jaldevo.App.Controls.GridRowButtonControl;
			if (button != null)
			{
				var listIndex = gcOther.GetRowListIndex(button.RecordIndex);
				ViewModel.DeleteOther(listIndex);
			}
		}

		private void BtnOwnerExpense_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// Close the last dialog
			var lastDialog = ownerExpenseDialog;
			if (lastDialog != null)
				lastDialog.Close();

			// The dialog is created fresh each time, placed at this window's bottom-right corner
			// and shown non-modally; its Applied event sends the dialog's Cev to the view model.
			ownerExpenseDialog = ViewModel.OwnerExpense.CreateOwnerExpenseDialog();

			var dialogPosition = WindowPosition.Create(
				this,
				new Point(Left + ActualWidth, Top + ActualHeight),
				WindowPositionType.Manual);
			dialogPosition.Apply(ownerExpenseDialog);

			ownerExpenseDialog.Applied += (s, eventArgs) =>
			{
				ViewModel.ApplyCev(ownerExpenseDialog.Cev);
			};

			ownerExpenseDialog.Show();
		}

		private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
		{
			var accountEdit = sender as Tramper.Controls.Account.AccountEdit;
			if (accountEdit != null)
			{
				var cellData = accountEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
				if (cellData != null)
				{
					// The row comes from the cell's row handle, turned into a source-list index
					// the same way as for the row buttons.
					int listIndex = gcOther.GetRowListIndex(cellData.RowData.RowHandle.Value);

					ViewModel.CheckVolatileAccount(listIndex, e.SelectedAccount, e.IsByUserInput);
				}
			}
		}

		private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
		{
			ViewModel.ApplyAccountsIdToWorkbookItem(e.WorkbookRow, e.OldAccount, e.NewAccount);
		}

		/// <summary>
		/// Passes the account name to the view model's duplicate check and returns its result
		/// unchanged.
		/// </summary>
		private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
		{
			return ViewModel.IsValidDuplicateAccounts(accountName);
		}
	}
}
