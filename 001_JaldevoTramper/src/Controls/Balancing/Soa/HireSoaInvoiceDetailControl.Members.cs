using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The helpers of the hire statement detail control that its pieces call and none holds.
    /// </summary>
    public partial class HireSoaInvoiceDetailControl
    {
        private bool IsEditable => ViewModel?.IsEditable ?? false;

        /// <summary>
        /// The index of the focused off-hire row.
        /// </summary>
        private int FocusedOffhire => gcOffHire.GetListIndexByRowHandle(tvOffHire.FocusedRowHandle);

        private void UIElement_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void CeHireUseMultiRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (ViewModel != null && e.NewValue is bool useMultiRate && useMultiRate != ViewModel.UseMultiRate)
                ViewModel.UseMultiRate = useMultiRate;
        }

        private void ShowErrorMessage(Result result) => this.ShowMessageBox(result);

        /// <summary>
        /// A date the user enters in the delivery, redelivery or period editors goes to the invoice
        /// (changes raised by the binding do not, as in TimeEdit_DateTimeChange).
        /// </summary>
        private void DateEditor_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (sender is UtcDateTimeEdit editor && editor.IsKeyboardFocusWithin)
                EditorDateTimeChange(editor, e);
        }

        /// <summary>
        /// An end time entered in a hire line moves the line's end and the next line's start; the
        /// other hire cells go to TvHire_CellValueChanged. The new item row is not a line yet. The
        /// grid has already put the date into the line: the line keeps its old end until the
        /// statement takes the new one, so a refused date is not kept.
        /// </summary>
        private void TvHire_EndTimeChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != gcHireEndTime || e.RowHandle < 0 || !(gcHire.GetRow(e.RowHandle) is Jaldevo.Tramper.Types.Balancing.Soa.HireSoaHireItem line))
                return;
            line.EndTime = e.OldValue as DateTime?;
            HireGridDateTimeChange(tvHire, new DateTimeChangeEventArgs(line.EndTime, e.Value as DateTime?));
            gcHire.RefreshData();
        }

        private void MessageBox_ShowStop(string message) => this.ShowMessageBox(message);

        private bool Confirm(string message) => BaseWindow.ShowQuestion(Window.GetWindow(this), message);

        private bool ShowQuestion(string message) => Confirm(message);

        private static T FindParent<T>(object element) where T : DependencyObject
        {
            var current = element as DependencyObject;
            while (current != null && !(current is T))
                current = VisualTreeHelper.GetParent(current);
            return current as T;
        }

        private static DataViewBase FindAncestor(object element) => FindParent<DataViewBase>(element);

        private static DataViewBase FindDataView(object element) => FindParent<DataViewBase>(element);

        private static object GetRowData(object sender) => (sender as FrameworkElement)?.DataContext is EditGridCellData cellData ? cellData.Row : (sender as FrameworkElement)?.DataContext;

        private int GetRowHandle(object editor) => (editor as FrameworkElement)?.DataContext is EditGridCellData cellData ? cellData.RowData.RowHandle.Value : tlvOwnerExpense.FocusedRowHandle;

        private void FocusOnEditor(UIElement editor) => editor.Focus();

        private void NextFocus() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

        private void PrevFocus() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));

        /// <summary>
        /// On Enter, runs <paramref name="previous" /> with Shift held and <paramref name="next" /> otherwise.
        /// </summary>
        private void ProcessEnterKey(UIElement editor, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Key != Key.Enter)
                return;
            if (Keyboard.Modifiers == ModifierKeys.Shift)
                previous?.Invoke();
            else
                next?.Invoke();
            e.Handled = true;
        }

        private void MoveFocusFirst(UIElement element) => element.Focus();

        private void MoveFocusLast() => tlvOwnerExpense.FocusedRowHandle = gcOwnerExpense.VisibleRowCount - 1;

        private void FocusHireRow(int rowHandle) => tvHire.FocusedRowHandle = rowHandle;

        private bool IsDeleteableKeyPressed(KeyEventArgs e, DataViewBase view, bool isReadOnly) =>
            !isReadOnly && !view.IsEditing && e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.Control;

        private bool IsEditableKeyDown(KeyEventArgs e, DataViewBase view, bool isEditable) => isEditable && !view.IsEditing;

        private bool IsTvWellControlKeyDown(KeyEventArgs e, DataViewBase view, object detail) => IsEditable && detail != null && !view.IsEditing;

        private GridControl GetGridControl(object tabItem)
        {
            if (tabItem == tiHire) return gcHire;
            if (tabItem == tiBunker) return gcBodBunker;
            if (tabItem == tiOperation) return gcImhc;
            if (tabItem == tiOffHire) return gcOffHire;
            if (tabItem == tiOwnerExpense) return gcOwnerExpense;
            if (tabItem == tiOther) return gcOthers;
            if (tabItem == tiPayment) return gcPayment;
            return null;
        }

        private void RefreshSummary() => ViewModel?.UpdateTotal();

        /// <summary>
        /// A row added in a line grid (the Insert key, the new item row, the bunker wizard) is a line
        /// of that grid's list, made by the list.
        /// </summary>
        private void LineView_AddingNewRow(object sender, System.ComponentModel.AddingNewEventArgs e) =>
            e.NewObject = ((sender as GridViewBase)?.Grid?.ItemsSource as HireSoaItemCollection)?.NewRow();

        /// <summary>
        /// An edited payment is taken into the balance.
        /// </summary>
        private void TvPayment_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel?.OnSoaDataChanged();

        private void AddHireItem(int rowIndex) => ViewModel.InsertHire(rowIndex);

        private void DeleteHireItem(int rowIndex) => ViewModel.RemoveHire(rowIndex);

        private void AddOwnerExpenseItem(TreeListNode node, TreeListNode parentNode, int index)
        {
            if (parentNode?.Content is HireSoaOwnerExpenseViewItem group)
                ViewModel.AddOwnerExpense(group, index);
            else
                ViewModel.AddOwnerExpenseGroup(index);
        }

        private void DeleteOwnerExpenseItem(TreeListNode node, TreeListNode parentNode, int index)
        {
            if (parentNode?.Content is HireSoaOwnerExpenseViewItem group)
                ViewModel.RemoveOwnerExpense(group, index);
            else
                ViewModel.RemoveOwnerExpenseGroup(index);
        }

        private void ChangeOwnerExpenseAccountInformation(TreeListNode node, TreeListNode parentNode, int index, object account, object bankAccount)
        {
            var accountInfo = account as Jaldevo.Tramper.Types.Account.AccountInfo;
            ViewModel.EditOwnerExpenseAccount(node?.Content as HireSoaOwnerExpenseViewItem, index, accountInfo?.AccountId, accountInfo?.Name ?? account?.ToString());
        }

        /// <summary>
        /// The expense row takes the workbook; the workbook list gives a Guid, which no stored workbook
        /// id is, so the row keeps the workbook's name.
        /// </summary>
        private void UpdateInvoiceExpenseForWorkbook(TreeListNode node, TreeListNode parentNode, int index, Guid? workbookId, string workbookName) =>
            ViewModel.EditWorkbook(index, null, workbookName);

        private void UpdateBunkerRateOfOwnerExpenseDetailRow(TreeListNode node, TreeListNode parentNode, int index, Jaldevo.Types.IPort port) => ViewModel.ChangeOwnerExpensePort(index, port);

        private void UpdateOwnerExpenseFormLayoutGroupHeader(int rowHandle)
        {
        }

        private bool EnableImportOwnerExpense() => IsEditable;

        private bool IsEditableOwnerExpenseRow(int rowHandle) => IsFocusableOwnerExpenseRow(rowHandle);

        private bool IsEditableBunkerPriceRow(int rowHandle) => IsFocusableOwnerExpenseRow(rowHandle);

        private bool IsFocusableOwnerExpenseRow(int rowHandle) =>
            gcOwnerExpense.GetRow(rowHandle) is HireSoaOwnerExpenseViewItem item && item.DbHireSoaOwnerExpense?.HireSoaBillId == null;

        private int? GetNextEditableOwnerExpenseRow(int rowHandle)
        {
            for (var handle = rowHandle + 1; handle < gcOwnerExpense.VisibleRowCount; handle++)
            {
                if (IsFocusableOwnerExpenseRow(handle))
                    return handle;
            }
            return null;
        }

        private int? GetNextEditableBunkerPriceRow(int rowHandle) => GetNextEditableOwnerExpenseRow(rowHandle);

        private bool IsLastEditableOwnerExpenseRow() => !GetNextEditableOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle).HasValue;

        private bool IsLastEditableBunkerPriceRow() => IsLastEditableOwnerExpenseRow();

        private GridColumn GetFirstEditableOwnerExpenseColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private GridColumn GetFirstEditableBunkerPriceColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private bool IsEditableColumn(ColumnBase column, int rowHandle) => column != null && IsFocusableOwnerExpenseRow(rowHandle);

        private int? GetOwnerExpenseFirstFocusableRowHandle() => GetFocusableOwnerExpenseFirstRowHandle();

        private int? GetOwnerExpenseLastFocusableRowHandle() => GetFocusableOwnerExpenseLastRowHandle();

        private GridColumn GetOwnerExpenseFirstFocusableColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private GridColumn GetOwnerExpenseLastFocusableColumn(int rowHandle) => GetFocusableOwnerExpenseLastColumn(rowHandle);

        private void RecaleColumnValue(object sender)
        {
            tvHire.RecaleColumnValue();
            tvBodBunker.RecaleColumnValue();
            tvBorBunker.RecaleColumnValue();
        }

        private bool ConfirmOwnerExpenseWorkbook(Jaldevo.Tramper.Types.Contract.IContract workbookContract) =>
            Confirm(MessageBoxConst.Hire_Soa_OwnerExpenseWorkbookNotInInvoiceMessage);

        private bool CanMoveToPreviousOwnerExpenseCell(int rowHandle) => gcOwnerExpense.VisibleRowCount > 0;

        private bool CanMoveToNextOwnerExpenseCell(int rowHandle) => gcOwnerExpense.VisibleRowCount > 0;

        private bool IsFirstOwnerExpenseCell() =>
            IsFocusedOwnerExpenseFirstRow() && IsFocusedOwnerExpenseFirstColumn(tlvOwnerExpense.FocusedRowHandle);

        private bool IsLastOwnerExpenseCell() =>
            IsFocusedOwnerExpenseLastRow() && IsFocusedOwnerExpenseLastColumn(tlvOwnerExpense.FocusedRowHandle);

        private int? GetPreviousOwnerExpenseRowHandle(int rowHandle) => GetOwnerExpensePrevFocusableRowHandle(rowHandle);

        private int? GetNextOwnerExpenseRowHandle(int rowHandle) => GetOwnerExpenseNextFocusableRowHandle(rowHandle);

        private GridColumn GetPreviousOwnerExpenseColumn(int rowHandle) => GetFocusableOwnerExpenseLastColumn(rowHandle);

        private GridColumn GetNextOwnerExpenseColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private void HandleOwnerExpenseEnterKey(KeyEventArgs e) => MoveOwnerExpenseFocusToNextRow(e);

        private void HandleOwnerExpenseEscapeKey(KeyEventArgs e)
        {
            if (tlvOwnerExpense.IsEditing)
            {
                tlvOwnerExpense.HideEditor();
                e.Handled = true;
            }
        }

        private void HandleOwnerExpenseLeftKey(KeyEventArgs e)
        {
        }

        private void HandleOwnerExpenseRightKey(KeyEventArgs e)
        {
        }

        private void HandleOwnerExpenseUpKey(KeyEventArgs e)
        {
            var rowHandle = GetOwnerExpensePrevFocusableRowHandle(tlvOwnerExpense.FocusedRowHandle);
            if (rowHandle.HasValue)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                e.Handled = true;
            }
        }

        private void HandleOwnerExpenseDownKey(KeyEventArgs e)
        {
            var rowHandle = GetOwnerExpenseNextFocusableRowHandle(tlvOwnerExpense.FocusedRowHandle);
            if (rowHandle.HasValue)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                e.Handled = true;
            }
        }

        private void FocusOwnerExpense() => FocusOwnerExpenseFirstCell();

        private void FocusOwnerExpenseOutlayCommissionAmount() => seOwnerExpenseOutlayCommissionRate.Focus();

        private void FocusPreviousControl() => PrevFocus();

        private void FocusNextControl() => NextFocus();

        /// <summary>
        /// Puts the picked workbook into the owner expense row of <paramref name="editor" />.
        /// </summary>
        private void SetWorkbook(BaseEdit editor, int? workbookId, string workbookName)
        {
            var rowHandle = GetRowHandle(editor);
            var node = tlvOwnerExpense.GetNodeByRowHandle(rowHandle);
            if (node == null)
                return;
            var index = node.ParentNode?.Nodes.IndexOf(node) ?? tlvOwnerExpense.Nodes.IndexOf(node);
            ViewModel.ChangeOwnerExpenseWorkbook(index, workbookId, workbookName);
        }

        /// <summary>
        /// The window opens the operation of the owner expense row.
        /// </summary>
        private void OpenOwnerExpenseWorkbook(HireSoaOwnerExpenseViewItem item) =>
            OpenOperationClick?.Invoke(this, new HireSoaOperationSelctedEventArgs(item));

        private void OnPortChanged(PortEdit editor, Jaldevo.Types.IPort port) => ChangePort(editor, port);

        private void PortEdit_UpdateWebMapInfo(PortEdit editor)
        {
        }

        /// <summary>
        /// An owner addition's time stays within the invoice's period: a later (earlier) one is moved to its end (start).
        /// </summary>
        private void RecalcGreaterThanEtdOrEtd(BaseEdit editor, Jaldevo.App.Controls.DateTimeChangeEventArgs e, DataViewBase view)
        {
            var invoice = ViewModel.Invoice;
            if (e.NewValue > invoice.PeriodTo)
                e.UpdateEditorValue(invoice.PeriodTo);
            else if (e.NewValue < invoice.PeriodFrom)
                e.UpdateEditorValue(invoice.PeriodFrom);
        }

        /// <summary>
        /// Stores the rate typed into an other line's rate cell: a number, or with the "if took" mode a
        /// number followed by its unit ("2.5%"); the totals are worked out again.
        /// </summary>
        private void SetOtherRate(GridColumnDataEventArgs e, object row)
        {
            if (row is not Jaldevo.Tramper.Types.Balancing.Soa.SoaOther other)
                return;
            var text = Convert.ToString(e.Value, System.Globalization.CultureInfo.CurrentCulture)?.Trim() ?? string.Empty;
            var numberLength = text.TakeWhile(c => char.IsDigit(c) || c == '.' || c == ',' || c == '-').Count();
            double? rate = numberLength == 0 ? (double?)null : double.Parse(text.Substring(0, numberLength), System.Globalization.CultureInfo.CurrentCulture);
            if (other.RateInputMode == Jaldevo.Tramper.Types.SoaOtherRateInputMode.IfTook)
            {
                other.IfTookRate = rate;
                other.IfTookRateUnit = text.Substring(numberLength).Trim();
            }
            else
            {
                other.Rate = rate;
            }
            ViewModel.UpdateTotal();
        }

        private bool CanApplyContract(Jaldevo.Tramper.Types.Contract.IContract contract) => contract != null;

        /// <summary>
        /// The bunker types the bunker type cell of <paramref name="cellData" /> offers.
        /// </summary>
        private static IEnumerable<Jaldevo.Types.BunkerType> RefinedBunkerTypeComboItem(EditGridCellData cellData) =>
            Enum.GetValues(typeof(Jaldevo.Types.BunkerType)).Cast<Jaldevo.Types.BunkerType>();

        internal void ShowOffHireWindow(Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaOffHire offHire, bool isNew, bool isReadOnly) =>
            OpenOffHireWindow(offHire, isNew, isReadOnly);

        private void NewOffHire() => BtnNewOffHire_ItemClick(btnNewOffHire, null);

        /// <summary>
        /// The width the current tab needs beyond what it is shown in.
        /// </summary>
        public double RequiredExtraWidth => GetScrollableWidth();

        public void SetInvoiceViewType(HireSoaInvoiceViewType type) => ChangeTabItem(type);

        /// <summary>
        /// Shows the general tab of a new invoice from its top, its first editor focused.
        /// </summary>
        public void ScrollingToRequestedDetail()
        {
            ChangeToGeneralTab();
            InitializeCurrentTab();
        }

        /// <summary>
        /// Raised when the kind of detail shown is changed.
        /// </summary>
        public event EditValueChangedEventHandler DetailViewTypeEditValueChanged;

        /// <summary>
        /// Opens the CEV dialog below <paramref name="anchor" />; <paramref name="apply" /> takes the CEV when it is confirmed.
        /// </summary>
        private void OpenCevDetail(UIElement anchor, Jaldevo.Tramper.Types.Cev cev, Action<Jaldevo.Tramper.Types.Cev> apply)
        {
            var dialog = new Jaldevo.Tramper.Dialogs.Contract.CevDialog(cev, new WindowPosition((FrameworkElement)anchor, WindowPositionType.BottomLeft));
            dialog.ShowDialog(() => apply(dialog.Data));
        }

        /// <summary>
        /// The portal's log, which the control's pieces write their errors to.
        /// </summary>
        private static class Logger
        {
            public static global::Jaldevo.Tramper.Windows.Logger Instance => global::Jaldevo.Tramper.Windows.Logger.Instance;
        }

        /// <summary>
        /// Shows the contract without edit rights: a known contract opens in its window, read-only unless
        /// <paramref name="isEditable" />; with no contract, the contracts of <paramref name="charterType" /> are listed for browsing.
        /// </summary>
        private void Contract(Jaldevo.Tramper.ViewModel.Contract.ContractListVM contractList, Jaldevo.Tramper.Types.ContractCharterType charterType, int? contractId, bool isEditable, WindowPosition windowPosition)
        {
            if (contractId.HasValue)
            {
                var contractType = charterType == Jaldevo.Tramper.Types.ContractCharterType.TimeCharter ? Jaldevo.Tramper.Types.ContractType.TimeCharter : Jaldevo.Tramper.Types.ContractType.VoyageCharter;
                Jaldevo.Tramper.Windows.PortalWindow.GetWindow().CreateContractWindow(contractType, contractId, isEditable == false, windowPosition)?.Show();
                return;
            }

            contractList.SearchCondition = new Jaldevo.Tramper.Types.Search.ContractSearchOption { CharterType = charterType };
            contractList.Refresh();
            new Jaldevo.Tramper.Windows.Contract.ContractListWindow(contractList, windowPosition, false, true) { Owner = window }.Show();
        }

        /// <summary>
        /// Ends the period where the period-days dialog put it.
        /// </summary>
        private void ApplyPeriodDays(Jaldevo.Tramper.Dialogs.Balancing.HireSoaPeriodDayDialog dialog)
        {
            var result = ViewModel.Bld_PeriodToChange(dialog.PeriodTo, dialog.PeriodDay, HireSoaPeriodToEditMode.Days);
            if (result.HasError())
            {
                ShowErrorMessage(result);
            }
        }

        /// <summary>
        /// The window that takes owner expenses of an operation into the invoice.
        /// </summary>
        private Jaldevo.Tramper.Windows.Balancing.Soa.HireSoaImportOperationWindow CreateImportOwnerExpenseWindow(WindowPosition windowPosition) =>
            Jaldevo.Tramper.Windows.Balancing.Soa.HireSoaImportOperationWindow.Load(windowPosition, ViewModel.HireSoaInvoice, HireSoaImportMode.Update);

        private void ImportOwnerExpense(Jaldevo.Tramper.Windows.Balancing.Soa.HireSoaImportOperationWindow importWindow) =>
            ViewModel.ImportOwnerExpense(importWindow.OwnerExpenseItems);
    }
}
