/*
 * Shows receivable and payable invoices in two grids side by side, with search editors that push
 * filter values into the view model and a collapsible preview column. The constructor restores
 * both grid layouts, the preview width and the preview visibility from the current user's registry
 * settings. SaveLayout writes these settings back, and a host has to call it. Focus and
 * current-row changes in either grid feed the single SelectedInvoice property, which the open
 * button, Enter key and double-click read to pick an Soa window or an invoice window. Column
 * header clicks replace the grid's built-in sorting with view-model sorting and draw the sort
 * arrows by hand.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// InvoiceAccountList.xaml etkileşim mantığı
    /// </summary>
    public partial class InvoiceAccountListControl : UserControl
    {
        /// <summary>
        /// Shared focus request used by the search panel and popup editors to move to the next
        /// control; Wrapped makes focus cycle back to the first element after the last one.
        /// </summary>
        static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Defaults to true, but LoadLayout overwrites it with the stored registry value before the
        /// constructor decides whether to show or hide the preview.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register("IsVisiblePreview", typeof(bool), typeof(InvoiceAccountListControl), new PropertyMetadata(true));

        /// <summary>
        /// Holds the invoice from whichever grid last had focus or changed its current row; null
        /// means nothing is selected, and OpenInvoice then shows a warning.
        /// </summary>
        public static readonly DependencyProperty SelectedInvoiceProperty =
            DependencyProperty.Register("SelectedInvoice", typeof(InvoiceItem), typeof(InvoiceAccountListControl), new PropertyMetadata(null));

        /// <summary>
        /// Last measured width of the preview border; ShowPreview reapplies it and SaveLayout
        /// stores it.
        /// </summary>
        double PreviewWidth { get; set; }
        OptionManager OptionManager => OptionManager.GetInstance();

        /// <summary>
        /// Null until the DataContext is an InvoiceAccountListVM; the handlers below assume it is
        /// set.
        /// </summary>
        InvoiceAccountListVM ViewModel => DataContext as InvoiceAccountListVM;

        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }

        public InvoiceItem SelectedInvoice
        {
            get { return (InvoiceItem)GetValue(SelectedInvoiceProperty); }
            set { SetValue(SelectedInvoiceProperty, value); }
        }

        public InvoiceAccountListControl()
        {
            InitializeComponent();

            // Skipped in the designer, so no registry access or layout restore runs at design
            // time.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                LoadLayout();

                // IsVisiblePreview at this point holds the value LoadLayout just read from the
                // registry.
                if (IsVisiblePreview)
                    ShowPreview();
                else
                    HidePreview();
            }
        }

        void LoadLayout()
        {
            // Each grid has its own registry key, so the receivable and payable column layouts are
            // kept apart.
            gcReceivableItems.RestoreLayoutFromRegistry(Constants.invoiceAccountListGridLayoutReceivable);
            gcPayableItems.RestoreLayoutFromRegistry(Constants.invoiceAccountListGridLayoutPayable);

            // CreateSubKey opens the settings key or creates it if absent, so the reads below also
            // work on first run.
            Microsoft.Win32.RegistryKey rkSettings = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Constants.rootSettingsPath);
            try
            {
                // 2019 and true are the fallbacks used when the stored values are absent.
                PreviewWidth = OptionManager.GetRegistryDoubleValue(rkSettings, Constants.invoiceAccountListPreviewWidth, 2019);

                IsVisiblePreview = OptionManager.GetRegistryBooleanValue(rkSettings, Constants.invoiceAccountListPreviewVisible, true);
            }
            finally
            {
                if (rkSettings != null)
                    rkSettings.Close();
            }
        }

        public void SaveLayout()
        {            
            gcReceivableItems.SaveLayoutToRegistry(Constants.invoiceAccountListGridLayoutReceivable);
            gcPayableItems.SaveLayoutToRegistry(Constants.invoiceAccountListGridLayoutPayable);

            Microsoft.Win32.RegistryKey rkSettings = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Constants.rootSettingsPath);
            try
            {
                // SetValue with a double or bool argument stores its string form in the registry.
                rkSettings.SetValue(Constants.invoiceAccountListPreviewWidth, PreviewWidth);
                rkSettings.SetValue(Constants.invoiceAccountListPreviewVisible, IsVisiblePreview);
            }
            finally
            {
                if (rkSettings != null)
                    rkSettings.Close();
            }
        }

        /// <summary>
        /// Clears only the property; the grids' current rows are left unchanged.
        /// </summary>
        public void ClearSelectedInvoice()
        {
            SelectedInvoice = null;
        }

        void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // BtnClear_Click calls the same method with a new, empty
                // InvoiceAccountSearchOption instead of null.
                ViewModel.RefreshDataSource(null);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // IsBusy brackets building and showing the report; the finally block resets it even
            // when report creation throws.
            ViewModel.IsBusy = true;

            try
            {
                InvoiceAccountReport report = new InvoiceAccountReport(ViewModel);

                ReportUtil.CreateReadOnlyExportPreviewDialog(this.GetParentWindow(), report, 700);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                ViewModel.IsBusy = false;
            }
        }

        void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenInvoice();
        }

        void TvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                OpenInvoice();
        }

        void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            OpenInvoice();
        }

        /// <summary>
        /// An invoice with an __SoaId opens inside the Hire or Freight Soa window that matches its
        /// InvoiceType; an invoice without one opens in an invoice window. Any other InvoiceType
        /// combined with an Soa id throws, and none of the calling handlers catches that exception.
        /// </summary>
        void OpenInvoice()
        {
            InvoiceItem selectedInvoice = SelectedInvoice;
            if (selectedInvoice != null)
            {
                if (selectedInvoice.__SoaId != null)
                {
                    if (selectedInvoice.InvoiceType == InvoiceType.Hire)
                        ShowHireSoaWindow(selectedInvoice.__SoaId.Value, selectedInvoice.InvoiceId);
                    else if (selectedInvoice.InvoiceType == InvoiceType.Freight)
                        ShowFreightSoaWindow(selectedInvoice.__SoaId.Value, selectedInvoice.InvoiceId);
                    else
                        throw new Exception("Undefined InvoiceType");
                }
                else
                    ShowInvoiceWindow(selectedInvoice.InvoiceId);
            }
            else
                this.ShowWarning("Please select an invoice.");
        }

        /// <summary>
        /// Sort state lives only in each column's SortedImage. Repeated clicks on one column cycle
        /// through states: an unsorted column gets Asc and the ascending arrow, a column with the
        /// ascending arrow gets Desc, and a column with the descending arrow resets the view to
        /// Default Asc with no arrows.
        /// </summary>
        void TvItems_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Cancels the grid's own sorting, so rows are ordered only by the view model.
            e.AllowSorting = false;
            e.Handled = true;

            // Any sender other than the receivable view is treated as the payable side.
            ArApType arApType = (sender == tvReceivableItems) ? ArApType.Receivable : ArApType.Payable;

            // ImageSource does not overload ==, so this compares references against the shared
            // DxImages entries.
            if (e.Column.SortedImage == Utility.DxImages["Images/Edit/DescentSorting_16x16.png"])
            {
                Columns_SortedImage(null);
                ViewModel.SortInvoiceAccount(arApType, InvoiceAccountOrderField.Default, OrderDirection.Asc);
            }
            else
            {
                // Each clickable column needs an InvoiceAccountOrderField in its Tag; this cast
                // throws for any other Tag.
                InvoiceAccountOrderField orderField = (InvoiceAccountOrderField)e.Column.Tag;

                OrderDirection direction = (e.Column.SortedImage == Utility.DxImages["Images/Edit/AscentSorting_16x16.png"]) ? OrderDirection.Desc : OrderDirection.Asc;
                ImageSource imageSource = (direction == OrderDirection.Asc) ? Utility.DxImages["Images/Edit/AscentSorting_16x16.png"] : Utility.DxImages["Images/Edit/DescentSorting_16x16.png"];

                ViewModel.SortInvoiceAccount(arApType, orderField, direction);
                // Only the clicked column keeps an arrow, and every other column in the same view
                // is cleared.
                Columns_SortedImage(c => (c.Tag is InvoiceAccountOrderField field && field == orderField) ? imageSource : null);
            }

            // Local function that captures sender; passing null clears the image of every column
            // in that view.
            void Columns_SortedImage(Func<GridColumn, ImageSource> getColumnImage)
            {
                if (sender is GeneralTableView tableView)
                {
                    foreach (GridColumn column in tableView.Columns.OfType<GridColumn>())
                        column.SortedImage = (getColumnImage != null) ? getColumnImage(column) : null;
                }
            }
        }

        void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the display text changes, and the bound values stay as they are. Operation
            // numbers are joined with blanks dropped and duplicates removed, so "A1", "", "A1",
            // "B2" shows as "A1, B2".
            if (e.Column.FieldName == "__OperationWorkbookInfos")
            {
                IEnumerable<OperationWorkbookInfo> infos = e.Value as IEnumerable<OperationWorkbookInfo>;
                if (infos != null)
                    e.DisplayText = string.Join(", ", infos.Select(item => item.OperationNo).Where(item => !string.IsNullOrWhiteSpace(item)).Distinct());
            }
            else if (e.Column.FieldName == "ConvertedAmount")
            {
                // The Converted columns display the invoice's raw amount formatted with its own
                // currency code, not the bound converted value.
                if (e.Row is InvoiceItem invoice)
                    e.DisplayText = GetAmountString(invoice.Amount, invoice.Currency);
            }
            else if (e.Column.FieldName == "ConvertedReceivedAmount")
            {
                if (e.Row is InvoiceItem invoice)
                    e.DisplayText = GetAmountString(invoice.ReceivedAmount, invoice.Currency);
            }
            else if (e.Column.FieldName == "ConvertedBalanceAmount")
            {
                if (e.Row is InvoiceItem invoice)
                    e.DisplayText = GetAmountString(invoice.BalanceAmount, invoice.Currency);
            }
        }

        void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A current item that is not an InvoiceItem, or no current item, sets SelectedInvoice
            // to null.
            if (sender is GridControl dataItems)
                SelectedInvoice = dataItems.CurrentItem as InvoiceItem;
        }

        /// <summary>
        /// SelectedItems is not working because of the HierarchyColumn , so ı must clear the other grid's selection since two grids is displayed at the same time 
        /// </summary>
        void GcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            // Both grids are on screen at once, so focusing one clears the other's current row;
            // without this SelectedInvoice could point at a row in the grid that lost focus. The
            // other grid is cleared first, as that raises its CurrentItemChanged with no row.
            if (sender == gcReceivableItems)
            {
                gcPayableItems.CurrentItem = null;

                SelectedInvoice = gcReceivableItems.CurrentItem as InvoiceItem;
            }
            else if (sender == gcPayableItems)
            {
                gcReceivableItems.CurrentItem = null;

                SelectedInvoice = gcPayableItems.CurrentItem as InvoiceItem;
            }
        }

        void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.RefreshDataSource(new InvoiceAccountSearchOption());
        }

        void AeAccount_KeyDown(object sender, KeyEventArgs e)
        {
            aeAccount.SuggestItem_KeyDown(e, dteEndDate, cbeMultiFolder);
        }

        void AeAccount_AccountChanged(object sender, SearchUserItem e)
        {
            // Deferred through the dispatcher, so the view model changes after the editor has
            // finished handling the current event.
            Dispatcher.BeginInvoke(new Action(() => { ViewModel.SetAccount(e.UserId, e.UserName); }));
        }

        /// <summary>
        /// Each update is queued on the dispatcher. Most values use as, so a null or wrongly typed
        /// value becomes null, but the settlement type is cast directly, so a null EditValue there
        /// throws. The two date editors are only told apart by which popup is open, so a date
        /// edited with neither popup open is not passed on here.
        /// </summary>
        void SearchOption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender == cbeMultiFolder)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.Folders = e.EditValue as IEnumerable<int>; }));
            else if (sender == cbeStatus)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.Status = e.EditValue as InvoiceStatus?; }));
            else if (sender == cbeInvoiceType)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.InvoiceType = e.EditValue as InvoiceType?; }));
            else if (sender == cbeSettlementType)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.InvoiceSettlementType = (InvoiceSettlementSearchType)e.EditValue; }));
            else if (dteStartDate.IsPopupOpen)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.BeginDate = e.EditValue as DateTime?; }));
            else if (dteEndDate.IsPopupOpen)
                Dispatcher.BeginInvoke(new Action(() => { ViewModel.EndDate = e.EditValue as DateTime?; }));
        }

        void CbOverDue_Checked(object sender, RoutedEventArgs e)
        {
            // Checked and Unchecked map directly to true and false, each queued like the other
            // search options.
            Dispatcher.BeginInvoke(new Action(() => { ViewModel.IsOverDue = true; }));
        }

        void CbOverDue_Unchecked(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() => { ViewModel.IsOverDue = false; }));
        }

        void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any editor of the search panel moves focus forward instead of being left to
            // the editor.
            if (e.Key == Key.Enter && e.OriginalSource is BaseEdit baseEdit)
                baseEdit.MoveFocusInDirection(nextDirection);
        }

        /// <summary>
        /// Move to next, If user select in popup item with ENTER KEY
        /// </summary>
        void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Runs on every popup close, so focus moves on whether the item was picked with Enter
            // or with the mouse.
            if (sender is PopupBaseEdit popupEdit)
                popupEdit.MoveFocusInDirection(nextDirection);
        }

        /// <summary>
        /// Stop Closing popup and show if there is a item matches with entered text
        /// </summary>
        void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is PopupBaseEdit popupEdit && popupEdit.IsPopupOpen)
                {
                    popupEdit.ShowPopupAfterFilter();

                    // Marking Enter as handled stops it from reaching the default handling while
                    // the popup stays open.
                    e.Handled = true;
                }
            }
        }

        void GcItems_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Totals are recomputed whenever either grid receives a new items source.
            UpdateTotals();
        }

        void InvoicePreviewControl_CloseButtonClick(object sender, EventArgs e)
        {
            // Closing the preview also clears its content; the expand button clears it again
            // before showing.
            this.HidePreview();
            ucInvoicePreview.Clear();
        }

        void ShowPreview()
        {
            // MinWidth is set before Width, so layout raises a stored width smaller than 2019 up
            // to that minimum.
            cdPreview.MinWidth = 2019;
            IsVisiblePreview = true;

            cdPreview.Width = new GridLength(PreviewWidth);
        }

        void HidePreview()
        {
            IsVisiblePreview = false;

            // MinWidth must also return to 0, or the column would keep its 2019 minimum despite
            // Width 0.
            cdPreview.Width = new GridLength(0);
            cdPreview.MinWidth = 0;
        }

        void BInvoicePreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Tracks the rendered width, so a width the user drags to is the one SaveLayout
            // stores.
            PreviewWidth = bInvoicePreview.ActualWidth;
        }

        void BtnInvoicePreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucInvoicePreview.Clear();
            this.ShowPreview();
        }

        void ShowHireSoaWindow(int soaId, int invoiceId)
        {
            // An already open window for this Soa is brought forward and moved to the invoice;
            // otherwise a new SoaWindow opens modally over the parent window, and its result is
            // discarded.
            HireSoaWindow window = HireSoaWindow.GetWindow(soaId, false);
            if (window != null)
            {
                window.Focus();

                window.ShowInvoice(invoiceId);
            }
            else
            {
                _ = new SoaWindow(SoaType.HireSoa, soaId, invoiceId).ShowDialogEx(this.GetParentWindow());
            }
        }

        void ShowFreightSoaWindow(int soaId, int invoiceId)
        {
            // Same pattern as ShowHireSoaWindow, with the freight window type and
            // SoaType.FreightSoa.
            FreightSoaWindow window = FreightSoaWindow.GetWindow(soaId, false);
            if (window != null)
            {
                window.Focus();

                window.ShowInvoice(invoiceId);
            }
            else
            {
                _ = new SoaWindow(SoaType.FreightSoa, soaId, invoiceId).ShowDialogEx(this.GetParentWindow());
            }
        }

        void ShowInvoiceWindow(int invoiceId)
        {
            // An open invoice window is only focused, because the window is looked up by the same
            // invoice id.
            InvoiceWindow window = InvoiceWindow.GetWindow(invoiceId, false);
            if (window != null)
            {
                window.Focus();
            }
            else
                _ = new InvoiceWindow(invoiceId).ShowDialogEx(this.GetParentWindow());
        }

        string GetAmountString(double? amount, string mainCurrency)
        {
            // Digit settings come from the main currency of ViewModel.FolderIds, not from the
            // currency passed in, and that main currency is looked up twice for every formatted
            // cell.
            return TypeConversion.AmountConvert(amount, mainCurrency, CurrencyManager.GetInstance().GetCurrencyDecimalDigits(CurrencyManager.GetInstance().GetMainCurrency(ViewModel.FolderIds)), OptionManager.GetCurrencyDigit(CurrencyManager.GetInstance().GetMainCurrency(ViewModel.FolderIds)), true);
        }
    }
}
