/*
 * Edits the brokerage commission rows of a time charter CP in a DevExpress tree list and writes
 * them back when OK is pressed. The constructor creates the view model from the currency rate
 * getter, binds the data and expands every node. Grid events do the per-row work: focus changes
 * decide which columns are read-only for the focused row, appearance events colour blocked and
 * calculated cells, and edited values are committed, passed to view model methods, and followed by
 * a grid refresh. The percent, currency and account editors, the currency dialog and the Add and
 * Delete buttons also act on the row behind the current or edited cell through the view model.
 */
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Brokerage;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs.Brokerage
{
	/// <summary>
	/// TimeCharterBrokerageDialog.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class TimeCharterBrokerageDialog : Jaldevo.App.Windows.BaseWindow
	{
		#region Members

		/// <summary>
		/// Brush for cells the user cannot edit; the calculated brush on the next line marks Rate
		/// and Amount cells in SetCellBackgroud. Both come from application resources when the
		/// dialog is created.
		/// </summary>
		private readonly Brush blockedBrush = (Brush)AppPlugin.App.FindResource("AppCalendarItemInactiveRowBackgroundBrush");
		private readonly Brush calculatedBrush = (Brush)AppPlugin.App.FindResource("TramperTcBrokerageCalculatedAmountBackgroundBrush");
		private readonly ICurrencyRateGetter currencyRateGetter;
		/// <summary>
		/// Defaults to null; nothing in this class writes it.
		/// </summary>
		public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(TimeCharterBrokerageDialog), new PropertyMetadata(null));

		#endregion

		/// <summary>
		/// TimeCharterBrokerageVM
		/// </summary>
		private TimeCharterBrokerageVM ViewModel => (TimeCharterBrokerageVM)DataContext;
		/// <summary>
		/// TimeCharterCp 데이터
		/// </summary>
		public TimeCharterCp Data => ViewModel.Data;
		/// <summary>
		/// 통화 환산을 위한 정보
		/// </summary>
		public CurrencyRateData CurrencyRateData
		{
			get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
			set => SetValue(CurrencyRateDataProperty, value);
		}
		public TimeCharterBrokerageDialog(WindowPosition windowPosition, TimeCharterCp data, ICurrencyRateGetter currencyRateGetter)
		{
			InitializeComponent();

			// The DataContext must be set before anything reads ViewModel, because that property
			// only casts DataContext; BindData and the grid handlers all go through it.
			DataContext = new TimeCharterBrokerageVM(currencyRateGetter);

			this.currencyRateGetter = currencyRateGetter;

			Base.SetWindowPosition(windowPosition, this);

			ViewModel.BindData(data);
			// Runs after BindData so the nodes created from the data start expanded.
			GuiUtils.ExpandAll(tlvBrokerage);
		}

		/// <summary>
		/// ENTER는 OK가 되도록
		/// </summary>
		private void WTimeCharterBrokerage_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Enter)
			{
				Base.OkOperation(this);
			}
		}
		/// <summary>
		/// 데이터 적용
		/// </summary>
		private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// 데이터 적용
			ViewModel.ApplyData();
			DialogResult = true;
		}
		/// <summary>
		/// 다이얼로그 취소
		/// </summary>
		private void BtnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			DialogResult = false;
		}
		/// <summary>
		/// Multi 컬럼인 경우만 인라인 수정 가능하도록 변경
		/// </summary>
		private void GBrokerage_CurrentColumnChanged(object sender, DevExpress.Xpf.Grid.CurrentColumnChangedEventArgs e)
		{
			ChangeColumnStatus(tlvBrokerage.FocusedRowHandle);
		}
		/// <summary>
		/// Multi 컬럼인 경우만 인라인 수정 가능하도록 변경
		/// </summary>
		private void GBrokerage_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
		{
			ChangeColumnStatus(tlvBrokerage.FocusedRowHandle);
		}
		/// <summary>
		/// 각 Column 타입에 맞게 세팅
		/// Duration, Gross Hire: Total 행은 표시하지 않음
		/// </summary>
		private void TlvBrokerage_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCustomColumnDisplayTextEventArgs e)
		{
			// Index cells show a fixed label for Header rows, a 1-based number for Body rows
			// (Index 0 shows "1") and nothing for the Total row; any other row keeps the grid's
			// default text.
			if (e.Column == gcIndex)
			{
				// Index
				if (e.Node?.Content is TimeCharterBrokerageViewItem viewItem)
				{
					switch (viewItem.ViewItemType)
					{
						case TimeCharterBrokerageViewItemType.Header:
							{
								e.DisplayText = "헤더";
								return;
							}
						case TimeCharterBrokerageViewItemType.Body:
							{
								e.DisplayText = (viewItem.Index + 1).ToString();
								return;
							}
						case TimeCharterBrokerageViewItemType.Total:
							{
								e.DisplayText = string.Empty;
								return;
							}
					}
				}
			}

			// Duration and Gross Hire are left blank on the Total row only.
			if ((e.Column == gcDuration || e.Column == gcGrossHire))
			{
				if (e.Node?.Content is TimeCharterBrokerageViewItem viewItem && viewItem.ViewItemType == TimeCharterBrokerageViewItemType.Total)
				{
					e.DisplayText = string.Empty;
					return;
				}
			}
		}
		/// <summary>
		/// 계산된 셀은 파랗게, 편집할수 없는 셀은 회색으로
		/// </summary>
		private void TlvBrokerage_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
			{
				// Focused and selected rows keep the grid's selection background, and a background
				// another handler has already set is left alone.
				if (e.RowSelectionState == DevExpress.Xpf.Grid.SelectionState.Focused || e.RowSelectionState == DevExpress.Xpf.Grid.SelectionState.Selected) return;
				if (e.Handled) return;

				SetCellBackgroud(e);
			}
		}
		/// <summary>
		/// 셀의 배경색을 변경
		/// </summary>
		private void SetCellBackgroud(DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
		{
			// Multi is blocked on Header and Total rows and on Body rows whose RowColor is false.
			if (e.Column == gcUseMulti)
			{
				if (!(gBrokerage.GetRow(e.RowHandle) is TimeCharterBrokerageViewItem viewItem)) return;

				var viewItemType = viewItem.ViewItemType;
				// Header 혹은 Total 행은 편집할 수 없는 색으로 지정한다.
				if (viewItemType == TimeCharterBrokerageViewItemType.Header || viewItemType == TimeCharterBrokerageViewItemType.Total)
				{
					e.Result = blockedBrush;
					e.Handled = true;
					return;
				}

				// Row Color가 false인 경우
				if (viewItem.RowColor == false)
				{
					e.Result = blockedBrush;
					e.Handled = true;
				}
			}
			else if (e.Column == gcAccount)
			{
				// The Multi cell value is read from the same row; if it is not a bool, such as
				// null, the cell keeps its default background.
				var useMulti = gBrokerage.GetCellValue(e.RowHandle, gcUseMulti);
				if (useMulti is bool == false)
				{
					return;
				}

				if ((bool)useMulti == false)
				{
					e.Result = blockedBrush;
					e.Handled = true;
				}
			}
			else if (e.Column == gcDuration)
			{
				// 읽기 전용
				e.Result = blockedBrush;
				e.Handled = true;
			}
			else if (e.Column == gcGrossHire)
			{
				// 읽기 전용
				e.Result = blockedBrush;
				e.Handled = true;
			}
			else if (e.Column == gcRateType)
			{
				var useMulti = gBrokerage.GetCellValue(e.RowHandle, gcUseMulti);
				if (useMulti is bool == false)
				{
					return;
				}

				if ((bool)useMulti == false)
				{
					e.Result = blockedBrush;
					e.Handled = true;
				}
			}
			else if (e.Column == gcRate)
			{
				// Rate is marked as calculated unless it is a single-account Percent row or a
				// PerUnit row whose unit rate has no currency. For example, a Multi row with a
				// Percent rate is marked.
				if (!(gBrokerage.GetRow(e.RowHandle) is TimeCharterBrokerageViewItem viewItem)) return;

				if (viewItem.UseMulti == false && viewItem.RateType == CommissionRateType.Percent) return;
				if (viewItem.RateType == CommissionRateType.PerUnit && viewItem.UnitRate.Currency == CurrencyData.NoneCurrency) return;

				e.Result = calculatedBrush;
				e.Handled = true;
			}
			else if (e.Column == gcAmount)
			{
				// Amount is marked only on a single-account PerUnit row whose gross hire currency
				// is NoneCurrency.
				if (!(gBrokerage.GetRow(e.RowHandle) is TimeCharterBrokerageViewItem viewItem)) return;

				if (viewItem.UseMulti == true || viewItem.RateType != CommissionRateType.PerUnit) return;
				if (viewItem.GrossHire.Currency != CurrencyData.NoneCurrency) return;

				e.Result = calculatedBrush;
				e.Handled = true;
			}
		}
		/// <summary>
		/// tlvBrokerage를 클릭한 경우 선택된 행에 대해서 Multi 컬럼인 경우만 편집할수 있도록 변경
		/// </summary>
		private void TlvBrokerage_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
		{
			// Uses the new row handle from the event when present, otherwise the row the view
			// reports as focused.
			ChangeColumnStatus(e.RowData?.RowHandle.Value ?? tlvBrokerage.FocusedRowHandle);
		}
		private void ChangeColumnStatus(int rowHandle)
		{
			// ReadOnly is a column-wide setting, so it only fits the focused row and has to be
			// recomputed whenever focus moves to another row or column.
			if (!(gBrokerage.GetRow(rowHandle) is TimeCharterBrokerageViewItem viewItem)) return;

			// Multi is read-only only on a body row whose RowColor is false. Header and Total rows
			// keep it editable here and are only coloured as blocked.
			gcUseMulti.ReadOnly = (viewItem.ViewItemType == TimeCharterBrokerageViewItemType.Body && viewItem.RowColor == false) ? true : false;
			// Account and Rate Type can be edited only on rows that use multiple accounts.
			gcAccount.ReadOnly = (viewItem.UseMulti == true ? false : true);
			gcRateType.ReadOnly = (viewItem.UseMulti == true ? false : true);
			// Rate can be edited when the row uses multiple accounts or does not have a per-unit rate.
			// Amount, on the next line, covers the other case, so a single-account row has exactly
			// one of the two editable.
			gcRate.ReadOnly = ((viewItem.UseMulti == true || viewItem.RateType != CommissionRateType.PerUnit) ? false : true);
			gcAmount.ReadOnly = ((viewItem.UseMulti == true || viewItem.RateType == CommissionRateType.PerUnit) ? false : true);
		}
		private void TlvBrokerage_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
		{
			// Commits the active editor first so the view model handlers below read the new value.
			tlvBrokerage.CommitEditing();

			switch (e.Column)
			{
				case var column when column == gcUseMulti:
					{
						if (!(e.Node.Content is TimeCharterBrokerageViewItem viewItem)) break;

						ViewModel.HandleTableViewCellValueChanged(viewItem);

						if (viewItem.UseMulti == true)
						{
							// When Multi is turned on, focus moves one row down and the Account
							// column becomes current.
							tlvBrokerage.FocusedRowHandle += 1;
						}

						gBrokerage.CurrentColumn = gcAccount;
					}
					break;
				case var column when column == gcRateType:
					{
						if (!(e.Node.Content is TimeCharterBrokerageViewItem viewItem)) break;

						ViewModel.HandleRateTypeChanged(viewItem);
						// The current column moves to whichever of Rate or Amount
						// ChangeColumnStatus leaves editable for a single-account row: Amount for
						// PerUnit, otherwise Rate.
						gBrokerage.CurrentColumn = (viewItem.RateType == CommissionRateType.PerUnit) ? gcAmount : gcRate;
					}
					break;
				default:
					{
						ViewModel.ApplyChangeTable();
					}
					break;
			}
			// Refreshes every row after any change, since the view model may update rows other
			// than the edited one.
			gBrokerage.RefreshData();
		}
		private void TlvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Delete and Backspace count as clearing the cell only while no editor is open, so
			// during editing they still delete text.
			bool IsClearKey()
			{
				if (e.Key == Key.Delete || e.Key == Key.Back)
				{
					return tlvBrokerage.IsEditing == false;
				}
				return false;
			}

			if (!IsClearKey()) return;

			switch (gBrokerage.CurrentColumn)
			{
				case var column when column == gcAccount:
					{
						if (!(gBrokerage.CurrentItem is TimeCharterBrokerageViewItem viewItem)) break;
						ViewModel.ApplyAccount(viewItem, null, null);
					}
					break;
				case var column when column == gcRate:
					{
						if (!(gBrokerage.CurrentItem is TimeCharterBrokerageViewItem viewItem)) break;
						if (viewItem.RateType == CommissionRateType.Percent)
						{
							ViewModel.SetPercentValue(viewItem, null);
						}
						else if (viewItem.RateType == CommissionRateType.PerUnit)
						{
							// A PerUnit rate is cleared to NoneCurrency; rate types other than
							// Percent and PerUnit are left unchanged.
							ViewModel.SetRateValue(viewItem, CurrencyData.NoneCurrency);
						}
					}
					break;
				case var column when column == gcAmount:
					{
						// Amount is cleared by writing NoneCurrency into the focused cell through
						// the grid rather than through a view model method.
						gBrokerage.SetFocusedRowCellValue(gBrokerage.CurrentColumn, CurrencyData.NoneCurrency);
					}
					break;

			}
			gBrokerage.RefreshRow(tlvBrokerage.FocusedRowHandle);
			// The key is marked handled for any column once it counts as a clear key, so the grid
			// never gets it.
			e.Handled = true;
		}
		/// <summary>
		/// Right-click opens a currency dialog for Rate on single-account rows without a PerUnit
		/// rate, or for Amount on single-account PerUnit rows. Each DialogApplyCurrency event sends
		/// the chosen currency to the view model.
		/// </summary>
		private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
		{
			var editor = sender as Controls.Currency.CurrencySpinEdit;

			if (!(editor?.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData)) return;
			if (!(cellData.RowData.Row is TimeCharterBrokerageViewItem viewItem)) return;
			if (currencyRateGetter == null) return;

			WindowPosition GetDialogPosition()
			{
				var cellElement = cellData.View.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
				// Places the dialog's top-left corner at the cell's bottom-left corner.
				var point = PointFromElement(cellElement, 0, cellElement.ActualHeight);
				return GetWindowPosition(point, WindowPositionType.TopLeft);
			}

			if (cellData.Column == gcRate && viewItem.UseMulti == false && viewItem.RateType != CommissionRateType.PerUnit)
			{
				var dialog = new CurrencyDialog(new CurrencyData(viewItem.UnitRate), currencyRateGetter, GetDialogPosition());
				void SetCurrencyEvent()
				{
					ViewModel.SetRateValue(viewItem, new CurrencyData(dialog.CurrencyData));
				}

				dialog.DialogApplyCurrency += SetCurrencyEvent;
				// Only an OK result scrolls the view to the bottom.
				if (dialog.ShowDialog() != true) return;

				GuiUtils.MoveToBottom(cellData.View, null, null);
			}
			else if (cellData.Column == gcAmount && viewItem.UseMulti == false && viewItem.RateType == CommissionRateType.PerUnit)
			{
				var dialog = new CurrencyDialog(new CurrencyData(viewItem.GrossHire.Currency), currencyRateGetter, GetDialogPosition());
				void Set2CurrencyEvent()
				{
					ViewModel.HandleCurrencyChanged(viewItem, new CurrencyData(dialog.CurrencyData));
				}

				dialog.DialogApplyCurrency += Set2CurrencyEvent;
				if (dialog.ShowDialog() != true) return;

				GuiUtils.MoveToBottom(cellData.View, null, null);
			}
		}
		private void CeUseMulti_Checked(object sender, System.Windows.RoutedEventArgs e)
		{
			var ceUseMulti = sender as DevExpress.Xpf.Editors.CheckEdit;
			// Reacts only while the check box has keyboard focus, so a value set by binding does
			// not expand or collapse the focused node.
			if (ceUseMulti == null || !ceUseMulti.IsKeyboardFocusWithin) return;

			tlvBrokerage.PostEditor();
			tlvBrokerage.FocusedNode.IsExpanded = true;
		}
		private void CeUseMulti_Unchecked(object sender, System.Windows.RoutedEventArgs e)
		{
			var ceUseMulti = sender as DevExpress.Xpf.Editors.CheckEdit;
			if (ceUseMulti == null || !ceUseMulti.IsKeyboardFocusWithin) return;

			// Collapses before posting, the reverse of the Checked handler, which posts before
			// expanding.
			tlvBrokerage.FocusedNode.IsExpanded = false;
			tlvBrokerage.PostEditor();
		}

		private void BtnAdd_Click(object sender, System.EventArgs e)
		{
			if (!(gBrokerage.CurrentItem is TimeCharterBrokerageViewItem viewItem)) return;
			// The current row is passed to the view model so it can decide where the new item
			// goes.
			ViewModel.AddTableItem(viewItem);

			tlvBrokerage.AssignSelection();
		}
		private void BtnDelete_Click(object sender, System.EventArgs e)
		{
			if (!(gBrokerage.CurrentItem is TimeCharterBrokerageViewItem viewItem)) return;
			// The grid row is removed before the view model deletes the item, using the item
			// captured before the removal.
			tlvBrokerage.RemoveCurrentRow();

			ViewModel.DeleteTableItem(viewItem);
		}
		private void AeAccount_AccountChanged(object sender, Jaldevo.App.Windows.AccountRoutedEventArgs e)
		{
			var ceUseMulti = sender as Controls.Account.AccountEdit;
			if (ceUseMulti == null) return;
			if (!(ceUseMulti.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData)) return;
			if (!(cellData.RowData.Row is TimeCharterBrokerageViewItem viewItem)) return;

			// Null values here would clear the account, as the Delete key does in
			// TlvBrokerage_PreviewKeyDown.
			ViewModel.ApplyAccount(viewItem, e.Account, e.AccountName);
		}
		private void AeAccount_ApplyDuplicatedAccountsId(object sender, AccountDuplicatedEventArgs e)
		{
			ViewModel.ApplyDuplicatedAccountsId(e.AccountId, e.AccountName, e.AccountMapType);
		}

		private bool AeAccount_IsExistDuplicatedAccountNames(string accountName)
		{
			return ViewModel.IsExistDuplicatedAccountNames(accountName);
		}
		private void CbeRateType_EditorActivated(object sender, RoutedEventArgs e)
		{
			var cbeRateType = sender as DevExpress.Xpf.Editors.ComboBoxEdit;
			// 픽업 열기
			if (cbeRateType == null || cbeRateType.IsKeyboardFocusWithin == false) return;

			// Opens the drop-down as soon as the editor is activated with keyboard focus.
			cbeRateType.ShowPopup();
		}
		private void CbeRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
		{
			// Posting the chosen value raises CellValueChanged, which runs the Rate Type branch.
			tlvBrokerage.PostEditor();
		}

		private void SePercentRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			var spinEdit = sender as Jaldevo.App.Controls.PercentSpinEdit;
			// Only the editor of the focused cell forwards its value; a value that is not a double
			// reaches the view model as null.
			if (spinEdit?.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData && cellData.IsFocusedCell
				&& cellData.RowData.Row is TimeCharterBrokerageViewItem viewItem)
			{
				ViewModel.SetPercentValue(viewItem, e.NewValue as double?);
			}

			GuiUtils.MoveToBottom(tlvBrokerage);
		}

		private void SeUnitRate_CurrencyDataChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			var spinEdit = sender as Controls.Currency.CurrencySpinEdit;
			if (spinEdit?.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData && cellData.IsFocusedCell
				&& cellData.RowData.Row is TimeCharterBrokerageViewItem viewItem)
			{
				// A value that is not a CurrencyData is passed on as NoneCurrency.
				ViewModel.SetRateValue(viewItem, e.NewValue as CurrencyData ?? CurrencyData.NoneCurrency);
			}

			GuiUtils.MoveToBottom(tlvBrokerage);
		}
		/// <summary>
		/// 인덱스 문자열을 확인한다.
		/// </summary>
		internal static string CheckIndexString(int value)
		{
			// A null or empty string from ToCalculatedString gives an empty result; any other
			// string is used as a key for the translated text.
			var indexString = TimeCharter.ToCalculatedString(value);

			if (!string.IsNullOrEmpty(indexString))
			{
				return AppPlugin.TranslationProvider.GetString(indexString);
			}
			return string.Empty;
		}
	}
}
