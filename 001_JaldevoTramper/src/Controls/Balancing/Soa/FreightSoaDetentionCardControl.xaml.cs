/*
 * Edits one freight SOA detention entry, the FreightSoaDetention in DataContext: its port, item
 * text, rate, additional commission and a grid of brokerage rows. Each handler writes the edit
 * straight into that object or its Brokerage list, then raises ValueChanged so the host can react.
 * Grid handlers find the brokerage entry by turning the focused row handle into a list index, so
 * they rely on the focused row being the row being edited. Duplicate-account queries from the
 * account editors are passed on to the control's own subscribers. Key handlers move focus through
 * the fields in a fixed order, and the commission editor in that order depends on the current rate
 * type.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Account;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
	/// <summary>
	/// FreightSoaDetentionCardControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class FreightSoaDetentionCardControl : UserControl
	{
		/// <summary>
		/// Registered without metadata, so it defaults to false; while false, IsDeleteCondition
		/// never lets Delete or Backspace clear grid cells.
		/// </summary>
		public static readonly DependencyProperty CanModifyProperty = DependencyProperty.Register("CanModify", typeof(bool), typeof(FreightSoaDetentionCardControl));

		public event EventHandler ValueChanged;
		public event ApplyDuplicatedAccountsIdEventHandler ApplyDuplicatedAccountsId;
		public event Func<string, bool> IsExistDuplicatedAccountNames;

		public bool CanModify
		{
			get { return (bool)GetValue(CanModifyProperty); }
			set { SetValue(CanModifyProperty, value); }
		}

		/// <summary>
		/// Every handler reads and writes through this cast, so DataContext must hold a
		/// FreightSoaDetention before any handler runs.
		/// </summary>
		private FreightSoaDetention Data => (FreightSoaDetention)DataContext;

		public FreightSoaDetentionCardControl()
		{
			InitializeComponent();
		}

		private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
		{
			Key key = e.Key;
			// Marking Enter handled makes it only open the popup instead of also moving focus.
			if (key == Key.Return && sender is PopupBaseEdit popupBaseEdit && popupBaseEdit is { IsLoaded: true })
			{
				popupBaseEdit.ShowPopup();
				e.Handled = true;
			}
		}

		private void BtnRowAdd_Click(object sender, EventArgs e)
		{
			GeneralTableView generalTableView = tvDetentionBrokerage;
			generalTableView.ReloadColumnData();

			if (sender is GridRowButtonControl)
			{
				// The new row goes right after the focused row's list position, so a focused row
				// at list index 2 puts the new SoaBrokerage at index 3.
				var addIndex = gcDetentionBrokerage.GetListIndexByRowHandle(tvDetentionBrokerage.FocusedRowHandle) + 1;
				Data.Brokerage.Insert(addIndex, new SoaBrokerage());

				if (ValueChanged == null)
				{
					return;
				}

				ValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Two kinds of sender are handled: a grid row button flips the flag on that row's
		/// SoaApplyItem, and a SoaApplyItemButton flips the flag on the whole detention.
		/// </summary>
		private void BtnIsApply_Click(object sender, EventArgs e)
		{
			var row = sender as GridRowButtonControl;

			if (!(row is null))
			{
				var item = row.Data as SoaApplyItem;

				var isChecked = item.IsApplyToItem;

				item.IsApplyToItem = !isChecked;
				ValueChanged?.Invoke(sender, e);

				// The grid is reloaded so the row shows its toggled flag.
				tvDetentionBrokerage.ReloadColumnData();
			}
			else if (sender is SoaApplyItemButton)
			{
				Data.IsApplyToItem = !Data.IsApplyToItem;
				ValueChanged?.Invoke(sender, e);
			}
		}

		private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
		{
			if (!(sender is AccountEdit source))
			{
				return;
			}

			// The account is written into the focused row, which assumes the AccountEdit that
			// raised the event is in that row.
			var brokerageRowIndex = gcDetentionBrokerage.GetListIndexByRowHandle(tvDetentionBrokerage.FocusedRowHandle);
			var brokerage = Data.Brokerage[brokerageRowIndex];

			brokerage.Account.Id = e.NewAccountId;
			brokerage.Account.Name = e.NewAccountName;
			ValueChanged?.Invoke(sender, e);
		}

		private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ApplyDuplicatedAccountsIdEventArgs e)
		{
			var duplicatedAccountsId = ApplyDuplicatedAccountsId;

			// With no subscriber the request is dropped.
			if (duplicatedAccountsId is null)
				return;

			duplicatedAccountsId(sender, e);
		}

		private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
		{
			var duplicatedAccountNames = IsExistDuplicatedAccountNames;

			// With no subscriber the name is treated as not duplicated.
			if (duplicatedAccountNames is null)
				return false;

			return duplicatedAccountNames(accountName);
		}

		private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
		{
			if (sender is PopupBaseEdit popupBaseEdit && popupBaseEdit is { IsLoaded: true })
			{
				popupBaseEdit.ShowPopup();
			}
		}

		private void PeDetention_PortChanged(object sender, EditValueChangedEventArgs e)
		{
			if (e.NewValue is IPort newValue)
			{
				// Picking a port that is not a CustomPort clears any custom port text left in the
				// item editor before the new port is stored.
				if (!(newValue is CustomPort))
				{
					peDetention.ClearCustomPort(teDetentionItem, default);
				}

				Data.Port = newValue;
				ValueChanged?.Invoke(sender, e);
			}
		}

		private void PeDetention_PortDeleting(object sender, EventArgs e)
		{
			if (sender is PortEdit)
			{
				Data.Port = default;
				ValueChanged?.Invoke(sender, e);
			}
		}

		/// <summary>
		/// The item is stored only when focus leaves and the text has really changed, so typing
		/// raises ValueChanged once per edit rather than on each key.
		/// </summary>
		private void TeDetentionItem_LostFocus(object sender, RoutedEventArgs e)
		{
			if (sender is TextEdit textEdit)
			{
				var editValue = textEdit.EditValue as string;

				if (Data.Item != editValue)
				{
					Data.Item = editValue;
					ValueChanged?.Invoke(sender, e);
				}
			}
		}

		private void SeDetentionRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// The IsLoaded check skips values set while the editor is still loading.
			if (sender is SpinEdit { IsLoaded: true } spinEdit)
			{
				var editValue = (double)e.NewValue;

				// The rate is kept to seven decimal places, so 1.123456789 is stored as 1.1234568;
				// UpdateSource then pushes the editor value back to the binding source.
				Data.Rate = Math.Round(editValue, 7);
				ValueChanged?.Invoke(sender, e);

				spinEdit.GetBindingExpression(BaseEdit.EditValueProperty)
					.UpdateSource();
			}
		}

		private void CbeRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			int addIndex;
			if (!(sender is CommissionRateTypeComboBoxEdit typeComboBoxEdit) || !typeComboBoxEdit.IsLoaded)
			{
				return;
			}

			var newValue = (CommissionRateType)e.NewValue;

			addIndex = gcDetentionBrokerage.GetListIndexByRowHandle(tvDetentionBrokerage.FocusedRowHandle);

			var brokerage = Data.Brokerage[addIndex];

			// Changing a row's rate type resets its rate to the default, so a number entered under
			// the old type is not kept, and the Rate column then becomes current so the new rate
			// can be entered.
			brokerage.RateType = newValue;
			brokerage.Rate = default;

			ValueChanged?.Invoke(sender, e);

			// Single throws unless exactly one column has the Rate field name.
			var col = gcDetentionBrokerage.Columns.Single(c => c.FieldName == SoaBrokerage.SoaBrokerageFieldNames.Rate);
			gcDetentionBrokerage.CurrentColumn = col;
		}

		private void PART_Editor_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			if (sender is PopupBaseEdit popupBaseEdit &&
				popupBaseEdit.DataContext is EditGridCellData editor)
			{
				// Posting the editor writes the popup's choice into the row as soon as the popup
				// closes, without waiting for the cell to lose focus.
				editor.View.PostEditor();
			}
		}

		private void CbeDetentionAddCommRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (!(sender is CommissionRateTypeComboBoxEdit typeComboBoxEdit) || !typeComboBoxEdit.IsLoaded)
			{
				return;
			}

			var newValue = (CommissionRateType)e.NewValue;

			Data.AdditionalCommission.RateType = newValue;
			Data.AdditionalCommission.Rate = default;

			ValueChanged?.Invoke(sender, e);

			// Focus goes to the editor that fits the new type: the percent editor for Percent, the
			// spin editor for any other type.
			if (newValue != CommissionRateType.Percent)
            {
				cbeDetentionAddCommRateType.MoveFocusHelper(seDetentionAddCommRate, null);
            } else
            {
				cbeDetentionAddCommRateType.MoveFocusHelper(peDetentionAddCommRate, null);
			}
		}

		private void CbeDetentionAddCommRateType_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			// Marking the close handled keeps it from going any further up the tree.
			e.Handled = true;
		}

		private void BrokerageView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			var columnFieldName = e.Column.FieldName;

			// Only Account and Rate raise ValueChanged here; a rate type change is reported by
			// CbeRateType_EditValueChanged.
			if (columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.Account ||
				columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.Rate)
			{
				if (ValueChanged == null)
				{
					return;
				}

				ValueChanged(sender, e);
			}
		}

		private void TvDetentionBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			var currentColumn = (GridColumn)gcDetentionBrokerage.CurrentColumn;
			var columnFieldName = currentColumn.FieldName;

			// Enter while editing Rate jumps to the Account column of the same row and does not
			// leave the grid.
			if (e.Key == Key.Enter && tvDetentionBrokerage.ActiveEditor != null)
			{
				if (columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.Rate)
				{
					var col = gcDetentionBrokerage.Columns.Single(c => c.FieldName == SoaBrokerage.SoaBrokerageFieldNames.Account);
					gcDetentionBrokerage.CurrentColumn = col;

					e.Handled = true;
				}
			}
			else if (this.IsDeleteCondition(e))
			{
				// Deleting in the account name cell clears both the account id and name, and
				// RefreshRow redraws the row with the cleared values.
				if (columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.AccountName)
				{
					var brokerageRowIndex = gcDetentionBrokerage.GetListIndexByRowHandle(tvDetentionBrokerage.FocusedRowHandle);

					var brokerage = Data.Brokerage[brokerageRowIndex];

					brokerage.Account.Id = default;
					brokerage.Account.Name = default;

					ValueChanged?.Invoke(sender, e);

					gcDetentionBrokerage.RefreshRow(tvDetentionBrokerage.FocusedRowHandle);
					e.Handled = true;
				}
				else if (columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.Rate ||
						 columnFieldName == SoaBrokerage.SoaBrokerageFieldNames.RateType)
				{
					// Rate and rate type are cleared through the grid, so the grid's own
					// cell-change handling runs.
					gcDetentionBrokerage.SetFocusedRowCellValue(currentColumn, null);
					gcDetentionBrokerage.RefreshRow(tvDetentionBrokerage.FocusedRowHandle);
					e.Handled = true;
				}
			}

			// Keys not handled above use the grid's default navigation; the backward target is
			// whichever commission editor is shown for the current rate type, and the forward
			// target is the port editor.
			if (!e.Handled)
			{
				if (Data.AdditionalCommission.RateType == CommissionRateType.Percent)
				{
					tvDetentionBrokerage.TableViewHistoryNavigation(e, peDetentionAddCommRate, peDetention);
					return;
				}
				else
				{
					tvDetentionBrokerage.TableViewHistoryNavigation(e, seDetentionAddCommRate, peDetention);
					return;
				}
			}
		}

		private bool IsDeleteCondition(KeyEventArgs e)
		{
			if (e.Key == Key.Delete || e.Key == Key.Back)
			{
				// While a cell editor is open, Delete and Backspace edit its text rather than
				// clearing the cell.
				if (tvDetentionBrokerage.IsEditing)
				{
					return false;
				}

				return CanModify;
			}

			return false;
		}

		private void StackPanel_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				var source = e.Source as FrameworkElement;

				// Each field's HistoryNavigation gets its previous and next targets: port, item,
				// from date, to date, daily detention, rate, commission editor, grid, then back to
				// port. Fields whose popup is open are skipped so the popup gets the key.
				if (source == peDetention)
				{
					if (!peDetention.IsPopupOpen)
					{
						source.HistoryNavigation(e, tvDetentionBrokerage, teDetentionItem);
					}
				}
				else if (source == teDetentionItem)
				{
					source.HistoryNavigation(e, peDetention, dteDetentionFrom);
				}
				else if (source == dteDetentionFrom)
				{
					if (!dteDetentionFrom.IsPopupOpen)
					{
						source.HistoryNavigation(e, teDetentionItem, dteDetentionTo);
					}
				}
				else if (source == dteDetentionTo)
				{
					if (!dteDetentionTo.IsPopupOpen)
					{
						source.HistoryNavigation(e, dteDetentionFrom, seDailyDetention);
					}
				}
				else if (source == seDailyDetention)
				{
					source.HistoryNavigation(e, dteDetentionTo, seDetentionRate);
				}
				else if (source == seDetentionRate)
				{
					source.HistoryNavigation(e, seDailyDetention, this.GetDetentionTypeEdit());
				}
				else if (source == peDetentionAddCommRate)
				{
					source.HistoryNavigation(e, seDetentionRate, tvDetentionBrokerage);
				}
				else if (source == seDetentionAddCommRate)
				{
					source.HistoryNavigation(e, seDetentionRate, tvDetentionBrokerage);
				}
			}
		}

		private UIElement GetDetentionTypeEdit()
		{
			// Returns the percent editor when the additional commission is Percent and the spin
			// editor for any other type.
			return Data.AdditionalCommission.RateType == CommissionRateType.Percent ? (UIElement)peDetentionAddCommRate : (UIElement)seDetentionAddCommRate;
		}
	}
}
