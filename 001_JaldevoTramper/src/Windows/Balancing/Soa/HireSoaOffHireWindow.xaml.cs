/*
 * Drives a modal dialog that edits one hire SOA off-hire record; the off-hire period is split into
 * a hire grid, a bunker grid and an other-items grid, plus rate and CEV editors. The constructor
 * hands the hire SOA, the invoice detail, the off-hire record and the read-only flag to the view
 * model, which is read from DataContext. Handlers pass user edits to the view model, and it
 * recalculates amounts, either the hire rows alone or everything. Enter and Tab move focus through
 * a fixed chain of editors and grids, and the hire grid's end-time column is editable on every row
 * except the last. OK checks the required fields in a fixed order and closes the dialog only when
 * all of them pass.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
	/// <summary>
	/// HireSoaOffHireWindow.xaml 的交互逻辑
	/// </summary>
	public partial class HireSoaOffHireWindow : BaseWindow
	{
		/// <summary>
		/// getter of ViewModel
		/// </summary>
		HireSoaOffHireVM ViewModel => (HireSoaOffHireVM)DataContext;

		/// <summary>
		/// getter of data
		/// </summary>
		public Tramper.Types.Balancing.HireSoa.HireSoaOffHire Data => ViewModel.Data;

		/// <summary>
		/// Background for cells whose values the view model computes rather than the user typing
		/// them. It is looked up once and shared by the hire and bunker grid appearance handlers.
		/// </summary>
		readonly Brush calculatedBrush;

		/// <summary>
		/// constructor of HireSoaOffHireWindow
		/// </summary>
		/// <param name="windowPosition"></param>
		/// <param name="hireSoa"></param>
		/// <param name="detail"></param>
		/// <param name="offHire"></param>
		/// <param name="isReadOnly"></param>
		public HireSoaOffHireWindow(
			WindowPosition windowPosition,
			Tramper.Types.Balancing.Soa.HireSoa hireSoa,
			Tramper.Types.Balancing.Soa.HireSoaInvoice detail,
			Tramper.Types.Balancing.HireSoa.HireSoaOffHire offHire,
			bool isReadOnly)
		{
			// TryFindResource returns null rather than throwing when the resource key is not
			// found.
			calculatedBrush = (Brush)this.TryFindResource("NtlCalculated");
			InitializeComponent();

			windowPosition.SetWindow(this);
			// ViewModel casts DataContext, so this call has to come after InitializeComponent and
			// not before it.
			ViewModel.InitializeData(hireSoa, detail, offHire, isReadOnly);
		}

		#region General
		private void WHireSoaOffHire_Loaded(object sender, RoutedEventArgs e)
		{
			peStartPort.Focus();
		}

		/// <summary>
		/// 表示された時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WHireSoaOffHire_Shown(object sender, EventArgs e)
		{
			ResizeWindow();
		}

		/// <summary>
		/// Hireを左右分割したぶんの幅に調整する
		/// </summary>
		private void ResizeWindow()
		{
			// Runs at Background priority so that layout has finished first. Switching
			// SizeToContent to WidthAndHeight and then back to Manual lets the window measure its
			// content and then stay resizable. Adding ScrollableWidth then widens the window by
			// the part the scroll viewer still hides. Example: ActualWidth 900 and ScrollableWidth
			// 120 give Width 1020.
			Dispatcher.BeginInvoke(
				new Action(() =>
				{
					SizeToContent = SizeToContent.WidthAndHeight;
					SizeToContent = SizeToContent.Manual;
					Width = ActualWidth + svMain.ScrollableWidth;
				}), DispatcherPriority.Background);
		}

		/// <summary>
		/// WindowのKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WHireSoaOffHire_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				CloseWindow();
			}
		}

		/// <summary>
		/// バインドされているプロパティが更新された直後の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WHireSoaOffHire_SourceUpdated(object sender, DataTransferEventArgs e)
		{
			// A change to the rate editor only needs the hire rows recalculated. Every other bound
			// source that updates triggers a full recalculation.
			if (e.OriginalSource == seRate)
			{
				ViewModel.RecalcHireItems();
			}
			else
			{
				ViewModel.RecalcAll();
			}
		}

		/// <summary>
		/// OKボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			// Each check that fails shows a message, focuses the offending editor and returns, so
			// the dialog stays open. Both port checks share one message code, and so do both time
			// checks.
			if (ViewModel.Data.PortStart is null)
			{
				JaldevoMessageBox.Information(this, "HC2683");
				peStartPort.Focus();
				return;
			}

			if (ViewModel.Data.SailingType == Tramper.Types.OffHireSailingType.InPort)
			{
				// In port mode the end-at-sea port does not apply and is cleared before saving. In
				// sea mode it is required.
				ViewModel.Data.PortEndSea = null;
			}
			else if (ViewModel.Data.PortEndSea == null)
			{
				JaldevoMessageBox.Information(this, "HC2683");
				peEndSea.Focus();
				return;
			}

			// A null DueTo flattens to null, and IsNullOrEmpty treats that the same as an empty
			// text.
			if (string.IsNullOrEmpty(ViewModel.Data.DueTo?.ToSingleLine()))
			{
				JaldevoMessageBox.Information(this, "HC2684");
				teDueTo.Focus();
				return;
			}

			if (ViewModel.Data.PortStartTime is null)
			{
				JaldevoMessageBox.Information(this, "HC2650");
				deStartTime.Focus();
				return;
			}

			if (ViewModel.Data.PortEndTime is null)
			{
				JaldevoMessageBox.Information(this, "HC2650");
				deEndTime.Focus();
				return;
			}

			if (ViewModel.Data.LumpSumHireRate is null)
			{
				JaldevoMessageBox.Information(this, "HC2685");
				seRate.Focus();
				return;
			}

			// Setting DialogResult to true closes the modal dialog and reports acceptance to the
			// caller.
			DialogResult = true;
		}

		/// <summary>
		/// Cancelボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

		/// <summary>
		/// ウィンドウ上でのキー入力時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PMain_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				// Enter acts like Tab here. Marking the key handled stops it from reaching other
				// handlers.
				MoveFocusNext(null);
				e.Handled = true;
			}
		}
		#endregion

		#region Port&Time
		private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			// For a popup editor inside a grid cell, the cell editor is shown again so editing
			// stays in the grid. Outside a grid, focus moves on to the next control.
			var view = GetComponentView(sender);
			if (view is not null)
			{
				view.ShowEditor();
			}
			else
			{
				MoveFocusNext(null);
			}
		}

		private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// The popup opens only when the editor itself holds keyboard focus.
			if (e.Key == Key.Enter && sender is PopupBaseEdit editor && editor.IsKeyboardFocusWithin)
			{
				editor.ShowPopup();
				e.Handled = true;
			}
		}

		private void MoveFocusNext(UIElement focused = null)
		{
			// With no argument, the element that currently has keyboard focus is used. If neither
			// is a UIElement, nothing moves.
			if ((focused ?? Keyboard.FocusedElement as UIElement) is UIElement focusedElement)
			{
				focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
			}
		}

		private void SailingTypeRodioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
		{
			// The keyboard-focus guard lets only user clicks set the sailing type. IsChecked
			// changes made by bindings are ignored, so they do not write back to the view model.
			if (sender is RadioButton rodioButton && rodioButton.IsKeyboardFocusWithin)
			{
				if (rodioButton == rbPort)
				{
					ViewModel.SailingType = Tramper.Types.OffHireSailingType.InPort;
				}
				else if (rodioButton == rbSea)
				{
					ViewModel.SailingType = Tramper.Types.OffHireSailingType.OutPort;
				}
			}
		}

		private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
		{
			if (sender is PortEdit editor && editor.IsKeyboardFocusWithin)
			{
				// The same focus guard applies here: edit values set by bindings are not fed back
				// to the view model.
				ChangePort(editor, e.NewValue as IPort);
			}
		}

		private void PortEdit_PortDeleting(object sender, EventArgs e)
		{
			if (sender is PortEdit editor && editor is not null)
			{
				ChangePort(editor, null);
			}
		}

		private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
		{
			// The selection button sits inside a PortEdit, so the enclosing editor is found by
			// walking up the parents.
			if (sender is PortEditButton button && button is not null && button.FindParent<PortEdit>() is PortEdit editor && editor is not null)
			{
				ChangePort(editor, e.NewValue as IPort);
			}
		}

		/// <summary>
		/// ポートの選択状態を変更したときの処理
		/// </summary>
		/// <param name="editor"></param>
		/// <param name="port"></param>
		private void ChangePort(PortEdit editor, IPort port)
		{
			// The finally block guarantees that EndNotify pairs with BeginNotify even if a view
			// model setter throws.
			editor.BeginNotify();
			try
			{
				// The start-port editor for port mode and the one for sea mode both write the same
				// PortStart property.
				if (editor == peStartPort || editor == peStartSea)
				{
					ViewModel.PortStart = port;
				}
				else if (editor == peEndSea)
				{
					ViewModel.PortEndSea = port;
				}

				// Focus advances only after a concrete port is chosen. A cleared port or a
				// CustomPort leaves focus on the editor.
				if (port is not null &&
					port is not CustomPort)
				{
					MoveFocusNext(editor);
				}
			}
			finally
			{
				editor.EndNotify();
			}
		}

		/// <summary>
		/// ポートのEditValueChangedイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (sender is PortEdit editor && editor is not null)
			{
				// Pushes the edit value to the bound source right away instead of waiting for the
				// binding's own update trigger.
				editor.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
			}
		}

		/// <summary>
		/// 引渡し地点(現地時間)のDateTimeChangeイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeStartTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			if (deStartTime.IsKeyboardFocusWithin)
			{
				// The view model validates the new time. Whether it succeeds or fails, the editor
				// is then reset to the time the view model kept, so rejected input is replaced.
				var result = ViewModel.DeStartTimeChanged(e.NewValue);
				if (!result.IsSuccess)
				{
					JaldevoMessageBox.Warning(this, result);
				}

				e.UpdateEditorValue(ViewModel.Data.PortStartTime);
			}
		}

		/// <summary>
		/// 引渡し地点(現地時間)のDateTimeChangeイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			if (deEndTime.IsKeyboardFocusWithin)
			{
				var result = ViewModel.DeEndTimeChanged(e.NewValue);
				if (!result.IsSuccess)
				{
					JaldevoMessageBox.Warning(this, result);
				}

				e.UpdateEditorValue(ViewModel.Data.PortEndTime);
			}
		}
		#endregion

		#region Hire
		/// <summary>
		/// 日間増減レートのKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SeHireAddCommRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				// MoveFocus receives the neighbouring controls on either side of the Enter/Tab
				// chain for this editor.
				seHireAddCommRate.MoveFocus(e, seUnitHire, seCev);
			}
		}

		private void GcHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
		{
			// Changing the column or the row re-evaluates whether the end-time column can take
			// focus on the current row.
			ChangeHireColumnStatus(tvHire.FocusedRowHandle);
		}

		private void GcHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
		{
			ChangeHireColumnStatus(tvHire.FocusedRowHandle);
		}

		private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
		{
			// Delete or Backspace counts as clearing a cell only when no cell editor is open, so
			// Backspace inside an editor still edits text. It also requires the view model to be
			// editable.
			return (e.Key == Key.Delete || e.Key == Key.Back) && view.ActiveEditor == null && ViewModel.IsEditable;
		}

		/// <summary>
		/// 期間終了(現地時間)のDateTimeChangeイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeHireEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			DataViewBase view = GetComponentView(sender);
			if (view is null)
			{
				return;
			}

			int rowHandle = view.FocusedRowHandle;
			// The view model indexes its lists by list index, not by grid row handle, so the row
			// handle is converted first. The same index is then used to read back EndTime.
			int rowIndex = gcHire.GetListIndexByRowHandle(rowHandle);
			var result = ViewModel.DeHireEndTimeChanged(rowIndex, e.NewValue);
			if (!result.IsSuccess)
			{
				JaldevoMessageBox.Warning(this, result);
			}

			e.UpdateEditorValue(ViewModel.Data.Root.Hire[rowIndex].EndTime);
		}

		/// <summary>
		/// セル編集時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TvHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			var column = e.Column;
			// In the hire grid, only edits to unit hire and address commission rate trigger
			// recalculation.
			if (column == gcHireUnitHire || column == gcHireAddressCommissionRate)
			{
				ViewModel.RecalcAll();
			}
		}

		private void TvHire_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
		{
			// RowData can be null. In that case the view's current focused row handle is used
			// instead.
			ChangeHireColumnStatus(e.RowData?.RowHandle.Value ?? tvHire.FocusedRowHandle);
		}

		private void ChangeHireColumnStatus(int rowHandle)
		{
			// End time is editable on every hire row except the last, whose end time is shown as
			// calculated. Example: with three rows, rows 0 and 1 allow focus and row 2 does not. A
			// handle that does not map to a hire item also gives false.
			gcHireEndTime.AllowFocus = gcHire.GetRow(rowHandle) is Tramper.Types.Balancing.Soa.HireSoaHireItem item &&
				item != ViewModel.Data.Root.Hire.LastOrDefault();
		}

		/// <summary>
		/// 傭船料一覧のPreviewKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (IsDeleteCondition(e, tvHire))
			{
				// The current cell is cleared by writing null, and the row is refreshed so
				// computed cells redraw. Marking the key handled also skips the focus move below.
				gcHire.SetFocusedRowCellValue(gcHire.CurrentColumn, null);
				gcHire.RefreshRow(tvHire.FocusedRowHandle);
				e.Handled = true;
			}

			if (!e.Handled)
			{
				tvHire.MoveFocus(e, seRate, seCev);
			}
		}

		private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			if (e.Property == TextBlock.BackgroundProperty)
			{
				ApplyCalculatedBackground();
			}
			else if (e.Property == TextBlock.ForegroundProperty)
			{
				ApplyHireCellForeground(e);
			}

			void ApplyCalculatedBackground()
			{
				// The focused cell of a focused grid keeps its selection look, so the calculated
				// background does not hide where the cursor is.
				if (e.CellSelectionState == SelectionState.Focused &&
					!e.Handled &&
					tvHire.IsKeyboardFocusWithin)
				{
					return;
				}

				// Start time, duration and net hire are always painted as calculated. End time is
				// painted that way only on the last row, which matches ChangeHireColumnStatus.
				if (e.Column == gcHireStartTime ||
					e.Column == gcHireDuration ||
					e.Column == gcHireNetHire)
				{
					e.Result = calculatedBrush;
					e.Handled = true;
				}
				else if (e.Column == gcHireEndTime &&
					gcHire.GetRow(e.RowHandle) is Tramper.Types.Balancing.Soa.HireSoaHireItem item &&
					item == ViewModel.Data.Root.Hire.LastOrDefault())
				{
					e.Result = calculatedBrush;
					e.Handled = true;
				}
			}
		}
		#endregion

		#region Duty
		private void SeHireVatRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				// HasVatDirectEditor decides which control comes before this one in the chain: the
				// hire grid or the address commission rate.
				if (ViewModel.Data.Root.HasVatDirectEditor)
				{
					seHireVatRate.MoveFocus(e, tvHire, seCev);
				}
				else
				{
					seHireVatRate.MoveFocus(e, seHireAddCommRate, seCev);
				}
			}
		}

		private void SeCev_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (seCev.IsKeyboardFocusWithin)
			{
				// Only values typed by the user reach the view model. A non-numeric value arrives
				// as null.
				ViewModel.CevEditValueChanged(e.NewValue as double?);
			}
		}

		/// <summary>
		/// CEVのKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SeCev_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				if (ViewModel.Data.Root.HasVatDirectEditor)
				{
					seCev.MoveFocus(e, tvHire, tvBunker);
				}
				else
				{
					seCev.MoveFocus(e, seHireAddCommRate, tvBunker);
				}
			}
		}

		/// <summary>
		/// CEVに関するヘルプウィンドウを表示するボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnCev_Click(object sender, RoutedEventArgs e)
		{
			var dialog = new CevDialog(ViewModel.Data.Cev, new WindowPosition(this, WindowStartupLocation.CenterOwner));
			// The edited CEV is applied only when the dialog returns true. Cancel, or a null
			// result, leaves the data unchanged.
			if (dialog.ShowDialog() ?? false)
			{
				ViewModel.ApplyCev(dialog.Cev);
			}
		}

		/// <summary>
		/// CEVのVatRateのKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SeCevVatRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				seCevVatRate.MoveFocus(e, seCev, tvBunker);
			}
		}
		#endregion

		#region Bunker
		private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
		{
			// Opening the popup as soon as the cell editor activates saves the user an extra key
			// press, but only when the editor has focus.
			if (sender is PopupBaseEdit editor && editor.IsKeyboardFocusWithin)
			{
				editor.ShowPopup();
			}
		}

		private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Every bunker cell edit triggers a full recalculation, whichever column changed.
			ViewModel.RecalcAll();
		}

		private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			if (e.Property == TextBlock.BackgroundProperty)
			{
				// Unlike the hire grid, the bunker price cell keeps the calculated background even
				// when it is focused.
				if (e.Column == gcBunkerPrice)
				{
					e.Result = calculatedBrush;
					e.Handled = true;
				}
			}
		}

		private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (IsDeleteCondition(e, tvBunker))
			{
				gcBunker.SetFocusedRowCellValue(gcBunker.CurrentColumn, null);
				gcBunker.RefreshRow(tvBunker.FocusedRowHandle);
				e.Handled = true;
			}

			if (!e.Handled)
			{
				// The bunker grid sits between the CEV editor and the outlay commission rate in
				// the focus chain.
				tvBunker.MoveFocus(e, seCev, seOtherOutlayCommissionRate);
			}
		}

		private void SeBunkerVatRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				seBunkerVatRate.MoveFocus(e, tvBunker, seOtherOutlayCommissionRate);
			}
		}
		#endregion

		#region Other
		/// <summary>
		/// 行追加ボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnRowAdd_Click(object sender, EventArgs e)
		{
			// The grid behind the clicked row button is found through GetComponentView. The
			// focused row's list index is passed to the view model as the position for the change.
			TableView view = (TableView)GetComponentView(sender);
			int rowIndex = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

			if (view == tvHire)
			{
				ViewModel.AddHireItem(rowIndex);
				// Adding a hire row can change which row is last, so the end-time focus rule is
				// applied again.
				gcHire.RefreshRow(view.FocusedRowHandle);
				ChangeHireColumnStatus(view.FocusedRowHandle);
			}
			else if (view == tvBunker)
			{
				ViewModel.AddBunkerItem(rowIndex);
			}
			else if (view == tvOthers)
			{
				ViewModel.AddOtherItem(rowIndex);
			}
		}

		/// <summary>
		/// layoutControlから表で使用されているコントロールを探す
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		private DataViewBase GetComponentView(object component)
		{
			// Three sender shapes are recognised: a cell button whose ButtonInfo wraps the cell
			// data, a popup editor hosted in a cell, and a grid row button control. Any other
			// sender gives null.
			if (component is Button button &&
				button.DataContext is ButtonInfo info &&
				info.DataContext is EditGridCellData buttonData)
			{
				return buttonData.View;
			}

			if (component is PopupBaseEdit editor && editor.DataContext is EditGridCellData data)
			{
				return data.View;
			}

			if (component is GridRowButtonControl addRowButton && addRowButton is not null)
			{
				return addRowButton.View;
			}

			return null;
		}

		/// <summary>
		/// 行削除ボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnRowDelete_Click(object sender, EventArgs e)
		{
			TableView view = (TableView)GetComponentView(sender);
			int rowIndex = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

			if (view == tvHire)
			{
				ViewModel.DeleteHireItem(rowIndex);
				gcHire.RefreshRow(view.FocusedRowHandle);
				// Deleting a hire row can make a different row the last one, so the end-time focus
				// rule is refreshed.
				ChangeHireColumnStatus(view.FocusedRowHandle);
			}
			else if (view == tvBunker)
			{
				ViewModel.DeleteBunkerItem(rowIndex);
			}
			else if (view == tvOthers)
			{
				ViewModel.DeleteOtherItem(rowIndex);
			}
		}

		private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			var column = e.Column;
			// In the other-items grid, only amount and VAT rate edits trigger recalculation.
			if (column == gcOtherAmount || column == gcOtherVatRate)
			{
				ViewModel.RecalcAll();
			}
		}

		private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (IsDeleteCondition(e, tvOthers))
			{
				// The account column is cleared through OtherChanged with a null account and a
				// null branch, not by a single cell write, so the view model clears both values
				// together.
				if (gcOthers.CurrentColumn == gcOtherAccount)
				{
					int rowIndex = gcOthers.GetListIndexByRowHandle(tvOthers.FocusedRowHandle);
					ViewModel.OtherChanged(rowIndex, null, null);
				}
				else
				{
					gcOthers.SetFocusedRowCellValue(gcOthers.CurrentColumn, null);
				}
				gcOthers.RefreshRow(tvOthers.FocusedRowHandle);
				e.Handled = true;
			}

			if (!e.Handled)
			{
				// The other-items grid is the last grid in the chain, and the OK button comes
				// after it.
				tvOthers.MoveFocus(e, seOtherOutlayCommissionRate, btnOk);
			}
		}
		#endregion

		private void SeOtherOutlayCommissionRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				// The outlay commission rate sits between the bunker grid and the other-items grid
				// in the focus chain.
				seOtherOutlayCommissionRate.MoveFocus(e, tvBunker, tvOthers);
			}
		}

		private void SeOtherOutlayCommissionVatRate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Tab)
			{
				// The outlay commission VAT rate editor hands focus back to the commission rate or
				// on to the other-items grid.
				seOtherOutlayCommissionVatRate.MoveFocus(e, seOtherOutlayCommissionRate, tvOthers);
			}
		}

		private void BtnOk_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Tab is redirected here. Enter keeps the button's default behaviour.
			if (e.Key == Key.Tab)
			{
				btnOk.MoveFocus(e, tvOthers, btnCancel);
			}
		}

		#region AccountEdit

		/// <summary>
		/// アカウントが変更されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AccountEdit_AccountChanged(object sender, AccountTableEventArgs e)
		{
			if (sender is Tramper.Controls.Account.AccountEdit button)
			{
				if (button.DataContext is EditGridCellData data)
				{
					// Despite its name, rowHandle holds the list index of the row that owns the
					// account editor, which is the index the view model expects.
					var rowHandle = gcOthers.GetListIndexByRowHandle(data.RowData.RowHandle.Value);
					ViewModel.OtherChanged(rowHandle, e.Account, e.Branch);
				}
			}
		}

		/// <summary>
		/// アカウントが重複した場合に重複したアカウントを設定する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AccountEdit_ApplyDuplicatedAccountsId(object sender, TramperAccountTableArg e)
		{
			// Passes the duplicated account id, account name and branch name reported by the
			// account editor on to the view model.
			ViewModel.ApplyDuplicatedOthersCategory(e.DuplicatedAccountsId, e.AccountName, e.BranchName);
		}

		/// <summary>
		/// アカウントが重複していないかを判定する
		/// </summary>
		/// <param name="accountName"></param>
		/// <returns></returns>
		private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
		{
			// The view model decides whether the account name is already used by another item.
			return ViewModel.IsExistDuplicatedAccountNames(accountName);
		}
		#endregion
	}
}
