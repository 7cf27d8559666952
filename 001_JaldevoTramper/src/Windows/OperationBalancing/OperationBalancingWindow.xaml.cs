/*
 * Hosts the operation balancing screen. A static Load builds and loads an OperationBalancingVM,
 * and the window then forwards toolbar clicks, tree selection and invoice grid events to that view
 * model. In the invoice grid, rows flagged manual and not locked can have their invoiced and
 * settled amounts edited inline, while calculated rows show formatted, highlighted amounts; focus,
 * editor opening and key navigation are steered to follow that rule. New, scanned and opened
 * invoices and statements of account open in separate windows whose SaveCompleted events go to the
 * view model's handler. Closing asks to save when the view model is editable and changed, and the
 * view model is disposed once the window has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Common;
using Jaldevo.App.Controls;
using Jaldevo.App.Helper;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Global;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.OperationBalancing;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.OperationBalancing;
using Jaldevo.Tramper.Windows.Analyze;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.TemplateSelector;
using DevExpress.Xpf.Core.Native;

namespace Jaldevo.Tramper.Windows.OperationBalancing
{
    /// <summary>
    /// OperationBalancingWindow.xaml 的互動邏輯
    /// </summary>
    public partial class OperationBalancingWindow : BaseWindow
    {
        /// <summary>
        /// The single view model behind the window; every handler reads from it or delegates to it,
        /// and it is disposed in the Closed handler.
        /// </summary>
        private readonly OperationBalancingVM viewModel;

        /// <summary>
        /// Resolved once, when the window is constructed, from application resources; it paints the
        /// background of invoiced and settled amount cells on calculated (non-manual) rows.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)System.Windows.Application.Current.Resources["CalculatedInvoiceAmountRowHighlightBrush"];

        /// <summary>
        /// Factory used to open the screen: the view model is loaded with the workbook, sheet,
        /// contract ids and read-only flag before the window exists, so the window binds to data
        /// that is already populated.
        /// </summary>
        public static OperationBalancingWindow Load(OperationWorkbook workbook, ISheet sheet, IReadOnlyList<int> contractIds, bool isReadOnly, WindowPosition windowPosition)
        {
            var viewModel = new OperationBalancingVM();
            // Loading must finish here, before the constructor calls SetViewModel, so the bindings
            // see the loaded state.
            viewModel.Load(workbook, sheet, contractIds, isReadOnly);

            return new OperationBalancingWindow(viewModel, workbook.GetName(), windowPosition);
        }

        public OperationBalancingWindow(OperationBalancingVM viewModel, string workbookName, WindowPosition windowPosition)
        {
            // InitializeComponent must run first, because the title, the view model binding and
            // the position restore all act on the controls it creates.
            InitializeComponent();

            SetWindowTitle(Literal.OperationDetail.FormattedString().FormatSequential(workbookName));
            this.viewModel = viewModel;
            SetViewModel(viewModel);
            // Applies the caller's saved position and size to this window.
            windowPosition.LoadPosition(this);
        }

        private void WOperationBalancing_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window through the same close path as the buttons, so the Closing
            // handler's save prompt still applies.
            if (e.Key == Key.Escape)
            {
                this.CloseFormAsync();
            }
        }

        private void WOperationBalancing_Closing(object sender, CancelEventArgs e)
        {
            // A read-only session never prompts; the window closes without saving.
            if (viewModel.IsReadOnly)
            {
                return;
            }

            if (!viewModel.HasChanged)
            {
                return;
            }

            // A dismissed dialog returns null and is treated as Cancel, so closing by the dialog's
            // own close button keeps the window open rather than dropping changes.
            var result = this.ShowYesNoCancelDialog(Literal.PromptToSave.FormattedString(), Literal.CloseOperationBalancingConfirmation.FormattedString()) ?? DialogResultText.Cancel;
            if (result == DialogResultText.Yes)
            {
                // Yes saves and lets the close go ahead; No falls through both checks and closes
                // without saving.
                viewModel.Save();
                return;
            }

            if (result == DialogResultText.Cancel)
            {
                // Cancel aborts the close and keeps the unsaved edits on screen.
                e.Cancel = true;
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // OK saves before closing; Save alone keeps the window open for further edits.
            viewModel.Save();
            this.CloseFormAsync(true);
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Save();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.CloseFormAsync(false);
        }

        private void RbAccount_Click(object sender, RoutedEventArgs e)
        {
            // The two radio buttons switch the view model between account-based (true) and
            // operation-based (false) receivable balancing.
            viewModel.ArBalancing(true);
        }

        private void RbOperation_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ArBalancing(false);
        }

        private void OperationBalancingItemListControl_SelectedItemChanged(object sender, OperationBalancingViewItem e)
        {
            // The view model's selection is updated first, so the invoice grid refresh that
            // follows works on the newly selected tree item.
            viewModel.ChangeSelectedItem(e);
            RefreshInvoice();
        }

        private void WOperationBalancing_Closed(object sender, EventArgs e)
        {
            // Null-conditional because the field is readonly but the Closed event could, in
            // principle, fire on an instance whose constructor did not complete.
            viewModel?.Dispose();
        }

        /// <summary>
        /// Null when the grid has no selection or the selected row is not an invoice item;
        /// CheckInvoiceItemSelected guards every handler that dereferences it.
        /// </summary>
        private OperationBalancingInvoiceViewItem? SelectedInvoiceItem => gInvoice.SelectedItem as OperationBalancingInvoiceViewItem;

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The account check runs before the sender check, so the user sees the warning even
            // when the click carries no usable invoice type.
            if (!CheckCanCreateInvoice())
            {
                return;
            }

            // Only a sub-menu item whose DataContext is an InvoiceType starts creation; any other
            // sender is ignored quietly.
            if (!(sender is BarSubItem item) || !(item.DataContext is InvoiceType selectedInvoiceType))
            {
                return;
            }

            HandleNewInvoice(selectedInvoiceType);
        }

        private void BtnNewInvoiceType_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckCanCreateInvoice())
            {
                return;
            }

            if (sender is not BarButtonItem item)
            {
                return;
            }

            // Precondition: the button's DataContext must be an InvoiceType, because this cast
            // throws on any other value.
            HandleNewInvoice((InvoiceType)item.DataContext);
        }

        private void BtnScanInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckCanCreateInvoice())
            {
                return;
            }

            // CheckCanCreateInvoice has already ensured SelectedItem is an account node, which
            // HandleScanInvoiceEvent relies on when it reads the account's ArApType.
            HandleScanInvoiceEvent(viewModel.SelectedItem);
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckInvoiceItemSelected())
            {
                return;
            }

            HandleOpenInvoiceEvent(SelectedInvoiceItem);
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckInvoiceItemSelected())
            {
                return;
            }

            HandleDeleteInvoiceEvent();
        }

        private void BtnLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckCanLinkInvoice())
            {
                return;
            }

            HandleLinkInvoiceEvent();
        }

        private void BtnUnlink_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckInvoiceItemSelected())
            {
                return;
            }

            HandleUnlinkInvoiceEvent();
        }

        private void SearchInvoiceStatusComboBoxEdit_SelectedInvoiceStatusChanged(object sender, EditValueChangedEventArgs e)
        {
            // The assignment is queued on the dispatcher instead of running inside the editor's
            // change event, so the view model reacts after the combo box has finished its own
            // update.
            DispatcherHelper.BeginInvoke(() =>
            {
                viewModel.SelectedInvoiceStatus = (InvoiceStatus?)e.NewValue;
            });
        }

        private void GInvoice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Runs for every cell text; only invoice rows are reformatted, and any other row keeps
            // the grid's default text.
            if (!(e.Row is OperationBalancingInvoiceViewItem item))
            {
                return;
            }

            if (e.Column == gcArAp)
            {
                // The AR/AP column shows the enum description for every invoice, manual or not.
                e.DisplayText = ((ArApType?)item.Invoice.ArApType).GetDescription();
            }

            // Manual rows keep the text the user typed; only calculated rows get currency-aware
            // formatting below.
            if (item.Invoice.IsManual)
            {
                return;
            }

            if (e.Column == gcInvoicedAmount)
            {
                // Formats with the invoice's main currency against the workbook's base currency,
                // using the current culture's currency decimal digits.
                e.DisplayText = FormatCurrency(item.Invoice.InvoicedAmount, item.Invoice.MainCurrency.ToString());
            }
            else if (e.Column == gcSettledAmount)
            {
                e.DisplayText = FormatCurrency(item.Invoice.SettledAmount, item.Invoice.MainCurrency.ToString());
            }
        }

        private void GInvoice_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeInvoiceColumnFocusable();
        }

        private void GInvoice_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeInvoiceColumnFocusable();
        }

        /// <summary>
        /// AllowFocus and AllowEditing are column-wide settings, so they are re-applied on every
        /// row or column change to match the newly selected invoice. A manual, unlocked invoice
        /// makes both amount columns editable; any other invoice makes them read-only. With no
        /// invoice selected, the previous settings stay in place.
        /// </summary>
        private void ChangeInvoiceColumnFocusable()
        {
            if (gInvoice.SelectedItem is OperationBalancingInvoiceViewItem item)
            {
                var focusable = item.Invoice.IsManual && !item.IsLocked;
                gcInvoicedAmount.AllowFocus = focusable;
                gcSettledAmount.AllowFocus = focusable;

                gcInvoicedAmount.AllowEditing = focusable ? DefaultBoolean.True : DefaultBoolean.False;
                gcSettledAmount.AllowEditing = focusable ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        private void TvInvoice_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double click on the manual check box column only toggles the check box and never
            // opens the invoice.
            if (e.HitInfo.Column == gcIsManual)
            {
                return;
            }

            // A double click on an editable amount cell (manual and unlocked) is left to the
            // inline editor; on a locked or calculated row the same double click falls through and
            // opens the invoice.
            if (e.HitInfo.Column == gcInvoicedAmount)
            {
                var item = gInvoice.GetRow(e.HitInfo.RowHandle) as OperationBalancingInvoiceViewItem;
                if (item != null &&
                    item.Invoice.IsManual &&
                    !item.IsLocked)
                {
                    return;
                }
            }
            else if (e.HitInfo.Column == gcSettledAmount)
            {
                var item = gInvoice.GetRow(e.HitInfo.RowHandle) as OperationBalancingInvoiceViewItem;
                if (item != null &&
                    item.Invoice.IsManual &&
                    !item.IsLocked)
                {
                    return;
                }
            }

            // Any other double click opens the selected invoice, or warns when nothing is
            // selected.
            if (CheckInvoiceItemSelected())
            {
                HandleOpenInvoiceEvent(SelectedInvoiceItem);
            }
        }

        private void TvInvoice_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // The manual column keeps the grid's default header click behavior; every other column
            // is sorted by the view model instead of by the grid.
            if (e.Column == gcIsManual)
            {
                return;
            }

            // Local grid sorting is cancelled, because the order comes from the view model's
            // search and the header image alone tracks the current sort.
            e.Handled = true;
            e.AllowSorting = false;

            // Clicking a descending header clears every sort image and returns to the default
            // order, invoice number ascending. The full cycle on one column is no image to
            // ascending, ascending to descending, and descending back to default.
            if (e.Column.GetHeaderImage() == ImageHelper.DescendImage)
            {
                ChangeColumnImages(null);
                viewModel.Search(InvoiceOrderField.InvoiceNumber, OrderDirection.Ascending);
                return;
            }

            // Precondition: each sortable column's Tag must hold an InvoiceOrderField, because
            // this cast throws otherwise.
            var orderField = (InvoiceOrderField)e.Column.Tag;
            // Example: a header showing the ascending image yields Descending and the descending
            // image, while a header with no image (or another column's header) yields Ascending.
            var orderDirection = e.Column.GetHeaderImage() == ImageHelper.AscendImage ? OrderDirection.Descending : OrderDirection.Ascending;
            var image = orderDirection == OrderDirection.Ascending ? ImageHelper.AscendImage : ImageHelper.DescendImage;

            // Only the clicked column gets the new image; every other column's image is cleared,
            // so just one sort indicator is visible at a time.
            ChangeColumnImages(column => column.Tag is InvoiceOrderField field && field == orderField ? image : null);

            viewModel.Search(orderField, orderDirection);
        }

        private void TvInvoice_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gInvoice.GetRow(e.RowHandle) as OperationBalancingInvoiceViewItem;
            if (item is null)
            {
                return;
            }

            // The foreground check runs for every row state, including locked ones. For example,
            // an invoiced amount of 1200 against an InvoicedAmountLimit of 1000 turns that cell
            // red.
            if (e.Property == TextBlock.ForegroundProperty)
            {
                if (e.Column == gcInvoicedAmount && item.InvoicedAmount > item.InvoicedAmountLimit)
                {
                    e.Result = ColorHelper.RedBrush;
                    e.Handled = true;
                }
                else if (e.Column == gcSettledAmount && item.SettledAmount > item.SettledAmountLimit)
                {
                    e.Result = ColorHelper.RedBrush;
                    e.Handled = true;
                }
            }

            // Background overrides are skipped for non-background properties. They are also
            // skipped for unfocused cells of the focused row while the grid holds keyboard focus,
            // so the grid's focused-row highlight stays visible.
            if (e.Property != TextBlock.BackgroundProperty ||
                (e.RowSelectionState == SelectionState.Focused && !e.IsCellFocused() && gInvoice.IsKeyboardFocusWithin))
            {
                return;
            }

            // Locked rows tint only the manual flag and the two amount columns, and they return
            // early so the calculated-cell brush below never applies to them.
            if (item.IsLocked)
            {
                if (e.Column != gcIsManual && e.Column != gcInvoicedAmount && e.Column != gcSettledAmount)
                {
                    return;
                }

                e.Result = ColorHelper.LockedBackgroundBrush;
                e.Handled = true;
                return;
            }

            // Unlocked manual rows keep the default background, which marks their amount cells as
            // user-entered.
            if (item.Invoice.IsManual)
            {
                return;
            }

            // Calculated rows get calculatedBrush on both amount cells, matching the formatted
            // text from GInvoice_CustomColumnDisplayText.
            if (e.Column == gcInvoicedAmount)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcSettledAmount)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        private void TvInvoice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (!CheckInvoiceItemSelected())
            {
                return;
            }

            // For a manual, unlocked invoice, keys walk only the two amount cells: Enter or Tab
            // goes from InvoicedAmount to SettledAmount and then leaves the cells, and Shift+Tab
            // goes the reverse way.
            if (SelectedInvoiceItem.Invoice.IsManual &&
                !SelectedInvoiceItem.IsLocked)
            {
                if (e.Key == Key.Tab &&
                    e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    // Shift+Tab is marked handled whatever the current column is, so it never
                    // moves focus out of the grid from this row.
                    if (gInvoice.CurrentColumn == gcInvoicedAmount)
                    {
                        gInvoice.CurrentColumn = null;
                    }
                    else if (gInvoice.CurrentColumn == gcSettledAmount)
                    {
                        gInvoice.CurrentColumn = gcInvoicedAmount;
                        tvInvoice.ShowEditor();
                    }
                    e.Handled = true;
                    return;
                }

                // Keys other than Enter and Tab pass through to the grid unchanged.
                if (e.Key != Key.Enter && e.Key != Key.Tab)
                {
                    return;
                }

                if (gInvoice.CurrentColumn == gcInvoicedAmount)
                {
                    gInvoice.CurrentColumn = gcSettledAmount;
                    tvInvoice.ShowEditor();
                }
                else if (gInvoice.CurrentColumn == gcSettledAmount)
                {
                    gInvoice.CurrentColumn = null;
                }
                // Enter or Tab is consumed even on other columns of an editable row, so the grid's
                // own navigation never runs here.
                e.Handled = true;
                return;
            }
            else
            {
                // On calculated or locked rows Enter and Tab are swallowed, so they neither move
                // the current cell nor open an editor.
                if (e.Key == Key.Enter || e.Key == Key.Tab)
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is CheckEdit checkEdit))
            {
                return;
            }

            // Only changes made while the check box has keyboard focus are acted on; values pushed
            // in by binding or row reuse arrive without focus and are ignored, which avoids
            // calling ChangeManual again for them.
            if (!checkEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            if (!(checkEdit.DataContext is EditGridCellData data) ||
                !(data.Row is OperationBalancingInvoiceViewItem item))
            {
                return;
            }

            var isChecked = (bool)e.NewValue;
            // The view model updates the manual flag first. The grid selection is then synced to
            // the focused row and the check box value is pushed back to its source, so the row
            // reflects the new state before the focus changes below.
            viewModel.ChangeManual(item, isChecked);
            gInvoice.SelectItem(tvInvoice.FocusedRowHandle);
            checkEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();

            if (isChecked)
            {
                // Turning manual on moves the user straight into the invoiced amount cell for
                // entry.
                gInvoice.CurrentColumn = gcInvoicedAmount;

                // The editor is opened at Input priority, after the grid has processed the column
                // change. If no editor exists yet, one more attempt is queued at Render priority,
                // after layout has had a chance to run.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    tvInvoice.Focus();
                    tvInvoice.ShowEditor();

                    if (tvInvoice.ActiveEditor == null)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            tvInvoice.ShowEditor();
                        }), DispatcherPriority.Render);
                    }
                }), DispatcherPriority.Input);

                return;
            }

            // Turning manual off clears the current column and closes any open editor, because the
            // amount cells are now calculated and read-only.
            gInvoice.CurrentColumn = null;

            Dispatcher.BeginInvoke(new Action(() =>
            {
                tvInvoice.CloseEditor();
            }), DispatcherPriority.Input);
        }

        private void AmountSpinEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Values set while no editor is open (by binding or refresh) are not amount edits, so
            // they are not sent to the view model.
            if (tvInvoice.ActiveEditor == null)
            {
                return;
            }

            if (!CheckInvoiceItemSelected() ||
                !SelectedInvoiceItem.Invoice.IsManual)
            {
                return;
            }

            // A cleared editor gives null, which is stored as 0.
            var amount = ((double?)e.NewValue).GetValueOrDefault();

            // The current column decides which amount is changed; any other column ignores the
            // value.
            if (gInvoice.CurrentColumn == gcInvoicedAmount)
            {
                viewModel.ChangeInvoicedAmount(SelectedInvoiceItem, amount);
            }
            else if (gInvoice.CurrentColumn == gcSettledAmount)
            {
                viewModel.ChangeSettledAmount(SelectedInvoiceItem, amount);
            }
        }

        private void TvInvoice_ShownEditor(object sender, EditorEventArgs e)
        {
            if (gInvoice.CurrentColumn == gcInvoicedAmount ||
                gInvoice.CurrentColumn == gcSettledAmount)
            {
                // Selecting all is deferred to Input priority, after the editor has loaded its
                // value, so typing replaces the whole amount instead of inserting into it.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    var editor = tvInvoice.ActiveEditor;
                    if (editor is null)
                    {
                        return;
                    }

                    SelectableEditHelper.SelectAll(editor);
                }), DispatcherPriority.Input);
            }
        }

        /// <summary>
        /// Creating an invoice requires an account node (not an operation node) whose balancing is
        /// not by operation; each failure shows its own warning and returns false.
        /// </summary>
        private bool CheckCanCreateInvoice()
        {
            if (viewModel.SelectedItem is null ||
                !viewModel.SelectedItem.IsAccount)
            {
                this.ShowWarningDialog(Literal.SelectAccountFirst.FormattedString());
                return false;
            }

            if (viewModel.SelectedItem.Account.Balancing.IsByOperation)
            {
                this.ShowWarningDialog(Literal.BalancingByOperationCannotCreateInvoice.FormattedString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rule as CheckCanCreateInvoice, but with a link-specific message when balancing is
        /// by operation.
        /// </summary>
        private bool CheckCanLinkInvoice()
        {
            if (viewModel.SelectedItem == null ||
                !viewModel.SelectedItem.IsAccount)
            {
                this.ShowWarningDialog(Literal.SelectAccountFirst.FormattedString());
                return false;
            }

            if (viewModel.SelectedItem.Account.Balancing.IsByOperation)
            {
                this.ShowWarningDialog(Literal.BalancingByOperationCannotLinkInvoice.FormattedString());
                return false;
            }

            return true;
        }

        private bool CheckInvoiceItemSelected()
        {
            if (SelectedInvoiceItem == null)
            {
                this.ShowWarningDialog(Literal.SelectInvoiceFirst.FormattedString());
                return false;
            }

            return true;
        }

        private void HandleNewInvoice(InvoiceType selectedInvoiceType)
        {
            // The selected tree item is captured once, so the local function and the CreateInvoice
            // call below both use the same item.
            var viewItem = viewModel.SelectedItem;

            // Hire and freight statements of account get a new SOA plus its first invoice from the
            // view model; every other type becomes a simple invoice.
            BaseWindow createWindow(InvoiceType invoiceType)
            {
                var windowPosition = GetWindowPosition();

                if (invoiceType == InvoiceType.HireSoa)
                {
                    var (soa, hireSoaInvoice) = viewModel.CreateHireSoa(viewItem);
                    return CreateHireSoaWindow(soa, hireSoaInvoice, viewItem, windowPosition);
                }

                if (invoiceType == InvoiceType.FreightSoa)
                {
                    var (soa, freightSoaInvoice) = viewModel.CreateFreightSoa(viewItem);
                    return CreateFreightSoaWindow(soa, freightSoaInvoice, viewItem, windowPosition);
                }

                var invoice = viewModel.CreateSimpleInvoice(invoiceType, viewItem);
                return CreateInvoiceWindow(invoice, viewItem, windowPosition);
            }

            // The child window is built inside ShowWaiting, so the user sees a waiting indicator
            // while the view model creates the entities.
            var window = this.ShowWaiting<BaseWindow>(() => createWindow(selectedInvoiceType));
            // The window is not shown here; showing it is passed as a callback to the view model's
            // CreateInvoice together with the selected item.
            viewModel.CreateInvoice(viewItem, () => window.Show());
        }

        private void HandleScanInvoiceEvent(OperationBalancingViewItem viewItem)
        {
            var windowPosition = GetWindowPosition();
            var expenseTypes = viewItem.GetExpenseTypes();

            // The first expense type of the item picks the default invoice type; with no expense
            // types, no type is preset for the scan dialog.
            InvoiceType? invoiceType = expenseTypes.Any() ? expenseTypes.First().ToInvoiceType() : (InvoiceType?)null;
            ArApType? expenseArApType = expenseTypes.Any() ? viewItem.GetArApType(expenseTypes.First()) : null;
            // An AR/AP type derived from the first expense type takes priority; otherwise the
            // account's own ArApType is used.
            var arApType = expenseArApType.HasValue ? expenseArApType.GetValueOrDefault() : viewItem.Account.ArApType;

            var window = DialogHelper.ShowScanInvoiceWindow(windowPosition, invoiceType, arApType, viewModel.Workbook.Attachments);
            // A null result means the scan dialog produced nothing, so no invoice window follows.
            if (window == null)
            {
                return;
            }

            if (!window.IsAttachmentSaved)
            {
                // When the scan dialog did not store its attachment itself, a clone is added to
                // the workbook's attachments.
                if (window.Attachment != null)
                {
                    viewModel.Workbook.Attachments.Add((Attachment)window.Attachment.Clone());
                }
            }

            BaseWindow invoiceWindow;
            // The two SOA invoice types are matched before the general ISimpleInvoice case. Any
            // other result, including null, ends without opening a window.
            switch (window.CreatedInvoice)
            {
                case HireSoaInvoice hireSoaInvoice:
                    invoiceWindow = CreateHireSoaWindow((HireSoa)window.CreatedSoa, hireSoaInvoice, viewItem, windowPosition);
                    break;
                case FreightSoaInvoice freightSoaInvoice:
                    invoiceWindow = CreateFreightSoaWindow((FreightSoa)window.CreatedSoa, freightSoaInvoice, viewItem, windowPosition);
                    break;
                case ISimpleInvoice simpleInvoice:
                    invoiceWindow = CreateInvoiceWindow(simpleInvoice, viewItem, windowPosition);
                    break;
                default:
                    return;
            }

            viewModel.CreateInvoice(viewItem, () => invoiceWindow.Show());
        }

        private void HandleOpenInvoiceEvent(OperationBalancingInvoiceViewItem item)
        {
            if (item.Invoice.IsSoa)
            {
                // Only freight and hire SOAs are valid here, so any other SOA type throws. A
                // missing SoaId becomes 0 through GetValueOrDefault.
                switch (item.Invoice.InvoiceType)
                {
                    case InvoiceType.FreightSoa:
                        OpenFreightSoaWindow(item.Invoice.SoaId.GetValueOrDefault(), item.Invoice.InvoiceId);
                        break;
                    case InvoiceType.HireSoa:
                        OpenHireSoaWindow(item.Invoice.SoaId.GetValueOrDefault(), item.Invoice.InvoiceId);
                        break;
                    default:
                        throw new InvalidOperationException();
                }
            }
            else
            {
                OpenInvoiceWindow(item.Invoice.InvoiceId);
            }
        }

        private void HandleDeleteInvoiceEvent()
        {
            // The confirmation text warns that this deletes the invoice and points to the unlink
            // action for only removing the link.
            if (this.ShowNoDialog($"此動作是刪除發票，若是要解除連結發票請使用「{Literal.LinkInvoiceUnlink.FormattedString()}」，確定是要刪除？"))
            {
                var result = viewModel.RemoveInvoice(SelectedInvoiceItem.Invoice.InvoiceId);
                if (!result.Success)
                {
                    // A failed removal shows the view model's messages; the grid selection is left
                    // as it was.
                    this.ShowErrorDialog(result.GetMessagesString());
                }
            }
        }

        private void HandleLinkInvoiceEvent()
        {
            var position = GetWindowPosition();
            InvoiceSearchOption? invoiceSearchOption = viewModel.GetInvoiceSearchOption();
            var window = DialogHelper.GetInvoiceListWindow(position, invoiceSearchOption, true, false);
            // The relation is created when the list window closes, with the item selected there
            // and the view model's SelectedItem as it is at that moment, not as it was when the
            // list opened.
            window.CloseForm += () =>
            {
                var item = window.GetSelectedItem().ToOperationBalancingInvoiceItem();

                viewModel.CreateInvoiceRelation(viewModel.SelectedItem, item);
            };
        }

        private void HandleUnlinkInvoiceEvent()
        {
            if (this.ShowNoDialog($"此動作是解除連結發票，若是要刪除發票請使用「{Literal.Delete.FormattedString()}」，確定是要刪除？"))
            {
                // Unlinking only removes the relation between the selected tree item and this
                // invoice id; the invoice itself is kept.
                viewModel.RemoveInvoiceRelationship(viewModel.SelectedItem, SelectedInvoiceItem.InvoiceId);
            }
        }

        private BaseWindow CreateHireSoaWindow(HireSoa soa, HireSoaInvoice hireSoaInvoice, OperationBalancingViewItem viewItem, WindowPosition windowPosition)
        {
            var baseSoa = soa;
            List<HireSoaInvoice>? hireSoaInvoices = new();
            hireSoaInvoices.Add(hireSoaInvoice);
            // The window gets a one-invoice list, the workbook's base currency and the workbook
            // name.
            var window = DialogHelper.CreateHireSoaWindow(baseSoa, hireSoaInvoices, windowPosition, viewModel.Workbook.BaseCurrency, viewModel.Workbook.GetName());
            // Each child window reports saves through the view model's handler, so work saved
            // elsewhere reaches this screen.
            window.SaveCompleted += viewModel.SaveCompletedHandler;
            return window;
        }

        private BaseWindow CreateFreightSoaWindow(FreightSoa soa, FreightSoaInvoice freightSoaInvoice, OperationBalancingViewItem viewItem, WindowPosition windowPosition)
        {
            var baseSoa = soa;
            List<FreightSoaInvoice>? freightSoaInvoices = new();
            freightSoaInvoices.Add(freightSoaInvoice);
            var window = DialogHelper.CreateFreightSoaWindow(baseSoa, freightSoaInvoices, windowPosition, viewModel.Workbook.BaseCurrency, viewModel.Workbook.GetName());
            window.SaveCompleted += viewModel.SaveCompletedHandler;
            return window;
        }

        private BaseWindow CreateInvoiceWindow(ISimpleInvoice invoice, OperationBalancingViewItem viewItem, WindowPosition windowPosition)
        {
            // Simple invoice windows take no workbook name, unlike the SOA windows.
            var window = DialogHelper.CreateInvoiceWindow(invoice, windowPosition, viewModel.Workbook.BaseCurrency);
            window.SaveCompleted += viewModel.SaveCompletedHandler;
            return window;
        }

        private void ShowHireSoaWindow(int soaId, int invoiceId)
        {
            var position = GetWindowPosition();

            // Loading the existing SOA by id runs under the waiting indicator; the window opens in
            // Edit mode and is subscribed before it is shown.
            var hireSoaWindow = DialogExtension.ShowWaiting(position, () => DialogHelper.CreateHireSoaWindow(soaId, invoiceId, position, OpenType.Edit, viewModel.Workbook.BaseCurrency, viewModel.Workbook.GetName()));

            hireSoaWindow.SaveCompleted += viewModel.SaveCompletedHandler;
            hireSoaWindow.Show();
        }

        private void ShowFreightSoaWindow(int soaId, int invoiceId)
        {
            var position = GetWindowPosition();

            var freightSoaWindow = DialogExtension.ShowWaiting(position, () => DialogHelper.CreateFreightSoaWindow(soaId, invoiceId, position, OpenType.Edit, viewModel.Workbook.BaseCurrency, viewModel.Workbook.GetName()));

            freightSoaWindow.SaveCompleted += viewModel.SaveCompletedHandler;
            freightSoaWindow.Show();
        }

        private void ShowInvoiceWindow(int invoiceId)
        {
            var position = GetWindowPosition();

            var invoiceWindow = DialogExtension.ShowWaiting(position, () => DialogHelper.CreateInvoiceWindow(invoiceId, position, OpenType.Edit, viewModel.Workbook.BaseCurrency));

            invoiceWindow.SaveCompleted += viewModel.SaveCompletedHandler;
            invoiceWindow.Show();
        }

        private string FormatCurrency(double? amount, string mainCurrency)
        {
            // Null amounts and currency conversion display are left to CurrencyHelper; the decimal
            // count follows the current culture.
            return CurrencyHelper.FormatAmount(amount, mainCurrency, viewModel.Workbook.BaseCurrency, CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits, true);
        }

        /// <summary>
        /// Passing null clears every header image; otherwise the function chooses each column's
        /// image, with null meaning none.
        /// </summary>
        private void ChangeColumnImages(Func<GridColumn, ImageSource?>? getColumnImage)
        {
            foreach (var column in gInvoice.Columns)
            {
                column.SetHeaderImage(getColumnImage != null ? getColumnImage(column) : null);
            }
        }

        private void OpenHireSoaWindow(int soaId, int invoiceId)
        {
            // An SOA window already open for this SOA is reused: the requested invoice is selected
            // in it and it is brought to the front instead of opening a second window.
            var window = DialogHelper.FindHireSoaWindow(soaId, false);
            if (window != null)
            {
                window.SelectInvoice(invoiceId);
                window.BringToFront(false);
                return;
            }

            ShowHireSoaWindow(soaId, invoiceId);
        }

        private void OpenFreightSoaWindow(int soaId, int invoiceId)
        {
            var window = DialogHelper.FindFreightSoaWindow(soaId, false);
            if (window != null)
            {
                window.SelectInvoice(invoiceId);
                window.BringToFront(false);
                return;
            }

            ShowFreightSoaWindow(soaId, invoiceId);
        }

        private void OpenInvoiceWindow(int invoiceId)
        {
            // An invoice window already open for this id is just brought to the front; a new one
            // is created only when none is found.
            var window = DialogHelper.FindInvoiceWindow(invoiceId, false);
            if (window != null)
            {
                window.BringToFront(false);
                return;
            }

            ShowInvoiceWindow(invoiceId);
        }
    }
}
