/*
 * A WPF dialog for editing a base (main) currency and up to ten sub-currency exchange-rate rows in
 * a DevExpress grid. Static factory methods build it for each calling screen by setting mode
 * flags, the contract's used-currency list, the minimum row count and, in most cases, a Loaded
 * handler that hides or swaps panels; all of these must be set before the window is shown. On
 * load, rows are built from CurrencyRateData.Rates and MainInput, which starts at 1000. Editing a
 * rate or an input cell recalculates the other against MainInput. OK validates the rows, writes
 * the main currency and rates back into the CurrencyRateData that was passed in, and stores the
 * rates in the current user's registry, where the Recent button reads them back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Data.Extensions;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Locale;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class CurrencyRateDialog : BaseWindow
    {
        /// <summary>
        /// Starting value of MainInput, set in the constructor; a row's Input is Rate times this
        /// amount, so a rate of 1.25 shows 1250 until the user changes the main amount.
        /// </summary>
        private const int DefaultInputAmount = 1000;

        #region Public Property
        /// <summary>
        /// AddOnly 모드인지 여부.
        /// </summary>
        public bool AddOnlyMode { get; set; }
        /// <summary>
        /// Invoice 편집 화면에서만 사용되는 flag
        /// </summary>
        public bool InvoiceMode { get; set; }
        /// <summary>
        /// 계약 로더 화면에서만 사용되는 flag
        /// </summary>
        public bool ContractLoaderMode { get; set; }
        /// <summary>
        /// Invoice 편집 화면에서만 사용되는 property
        /// </summary>
        public ISheetVM SelectedSheet { get; set; }
        /// <summary>
        /// Invoice, Operation 편집 화면에서 사용자가 선택한 환율 정보를 주고 받기 위한 property 
        /// </summary>
        public CurrencyRateData CurrencyRateData { get; set; }
        /// <summary>
        /// 다이얼로그에서 사용자가 선택한 기준통화
        /// </summary>
        public string MainCurrency { get; set; }
        /// <summary>
        /// Invoice 편집 또는 정보 변경 화면에서 invoice의 통화를 수정할 수 있는지 여부
        /// </summary>
        public bool IsMainCurrencyEditable { get; set; }
        /// <summary>
        /// Invoice 정보 조회 화면에서 사용자가 수정하지 못하도록 하는 flag
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Invoice 편집 또는 정보 변경 화면에서 사용자가 입력한 금액
        /// </summary>
        public double? MainInput { get; set; }
        #endregion

        #region Static Method
        /// <summary>
        /// 환율보기 버튼을 클릭했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="sheet"></param>
        /// <param name="currencyRateData"></param>
        /// <param name="isOperation"></param>
        /// <param name="openType"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateCurrencyRateDialog(WindowPosition windowPosition, ISheetVM sheet, CurrencyRateData currencyRateData, bool isOperation, WorkbookOpenType openType)
        {
            // The used-currency list comes from the sheet's contract; its count marks the first
            // editable row (see IsFirstEditableRowFocused and FocusCurrencyRateGrid).
            List<string> usedCurrencyList = sheet.Contract.GetUsedCurrencyList(true);
            CurrencyRateDialog dialog = new CurrencyRateDialog(windowPosition, currencyRateData);
            // Any one of three conditions makes the dialog read-only: the workbook was opened for
            // reading, the workbook cannot be edited, or the sheet is not editable.
            dialog.IsReadOnly = (openType == WorkbookOpenType.Read || sheet.Workbook.CanEdit() == false || sheet.IsEditable == false);
            dialog.IsMainCurrencyEditable = isOperation == false;
            dialog.SelectedSheet = sheet;
            dialog.usedCurrencyList = usedCurrencyList;
            // Once the grid is down to this many visible rows, BtnRowDelete_Click blanks a row
            // instead of removing it.
            dialog.minimumItemCount = 4;
            return dialog;
        }

        /// <summary>
        /// 추가전용 기능에서 '환율보기' 버튼을 클릭했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="sheet"></param>
        /// <param name="currencyRateData"></param>
        /// <param name="openType"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateAddOnlyModeCurrencyRateDialog(WindowPosition windowPosition, ISheetVM sheet, CurrencyRateData currencyRateData, WorkbookOpenType openType)
        {
            // The list is held in an anonymous object so that the Loaded lambda below reads the
            // same list that sizes the dialog.
            var viewData = new
            {
                usedCurrencyList = sheet.Contract.GetUsedCurrencyList(true)
            };

            var dialog = new CurrencyRateDialog(windowPosition, currencyRateData);

            dialog.AddOnlyMode = true;
            dialog.IsReadOnly = (openType == WorkbookOpenType.Read || sheet.Workbook.CanEdit() == false || sheet.IsEditable == false);
            dialog.IsMainCurrencyEditable = false;
            dialog.SelectedSheet = sheet;
            dialog.usedCurrencyList = viewData.usedCurrencyList;
            // The minimum row count is at least 4 and otherwise one more than the used currencies,
            // so there is always a spare row: 5 used currencies give 6, while 2 give 4.
            dialog.minimumItemCount = Math.Max(4, viewData.usedCurrencyList.Count + 1);

            dialog.Loaded += (s, e) =>
            { 
                dialog.spCurrencyViewOption.Visibility = Visibility.Collapsed;
                // Focuses the row whose handle equals the used-currency count, for example row 3
                // when three currencies are in use, capped at 9, the last of the ten rows the
                // dialog allows.
                dialog.tvCurrencyRate.FocusedRowHandle = Math.Min(viewData.usedCurrencyList.Count, 9);
            };

            return dialog;
        }

        /// <summary>
        /// 계약정보의 '환율보기' 버튼을 클릭했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="contract"></param>
        /// <param name="currencyRateData"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateContractCurrencyRateDialog(WindowPosition windowPosition, IContract contract, CurrencyRateData currencyRateData, bool isReadOnly)
        {
            // The contract variant leaves SelectedSheet null and always lets the main currency be
            // changed; read-only status comes from the caller instead of from workbook state.
            List<string> usedCurrencyList = contract.GetUsedCurrencyList(true);
            CurrencyRateDialog dialog = new CurrencyRateDialog(windowPosition, currencyRateData);
            dialog.IsReadOnly = isReadOnly;
            dialog.IsMainCurrencyEditable = true;
            dialog.usedCurrencyList = usedCurrencyList;
            dialog.minimumItemCount = 4;
            return dialog;
        }

        /// <summary>
        /// 추가전용 기능에서 계약정보의 '환율보기' 버튼을 클릭했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="contract"></param>
        /// <param name="currencyRateData"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateContractAddOnlyModeCurrencyRateDialog(WindowPosition windowPosition, IContract contract, CurrencyRateData currencyRateData, bool isReadOnly)
        {
            var viewData = new
            {
                usedCurrencyList = contract.GetUsedCurrencyList(true)
            };

            // Same setup as the sheet add-only factory, but SelectedSheet stays null and read-only
            // status is passed in.
            var dialog = new CurrencyRateDialog(windowPosition, currencyRateData);

            dialog.AddOnlyMode = true;
            dialog.IsReadOnly = isReadOnly;
            dialog.IsMainCurrencyEditable = false;
            dialog.usedCurrencyList = viewData.usedCurrencyList;
            dialog.minimumItemCount = Math.Max(4, viewData.usedCurrencyList.Count + 1);

            dialog.Loaded += (s, e) =>
            {
                dialog.spCurrencyViewOption.Visibility = Visibility.Collapsed;
                dialog.tvCurrencyRate.FocusedRowHandle = Math.Min(viewData.usedCurrencyList.Count, 9);
            };

            return dialog;
        }

        /// <summary>
        /// 계약정보의 '환율' 버튼을 클릭했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="usedCurrencyList"></param>
        /// <param name="currencyRateData"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateContractLoaderCurrencyRateDialog(WindowPosition windowPosition, List<string> usedCurrencyList, CurrencyRateData currencyRateData)
        {
            var viewData = new
            {
                dialog = new CurrencyRateDialog(windowPosition, currencyRateData)
            };

            // IsReadOnly and IsMainCurrencyEditable are not set here, so both keep their default
            // of false; ContractLoaderMode makes both Cancel and closing the window ask for
            // confirmation.
            viewData.dialog.ContractLoaderMode = true;
            viewData.dialog.usedCurrencyList = usedCurrencyList;
            viewData.dialog.minimumItemCount = Math.Max(4, usedCurrencyList.Count + 1);

            viewData.dialog.Loaded += (s, e) =>
            {
                viewData.dialog.spCurrencyViewOption.Visibility = Visibility.Collapsed;
                // The usual description panel is hidden but keeps its layout space, and the
                // contract-loader text is shown in its place.
                viewData.dialog.spDescription.Visibility = Visibility.Hidden;
                viewData.dialog.tbContractLoaderDescription.Visibility = Visibility.Visible;
            };

            return viewData.dialog;
        }


        /// <summary>
        /// invoice의 '환율정보' 수정 window에서 '선환율적용' xml을 IMPORT했을 때의 다이얼로그 생성
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="invoice"></param>
        /// <param name="workbookMainCurrency"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="canModifyMainCurrency"></param>
        /// <returns></returns>
        public static CurrencyRateDialog CreateInvoiceCurrencyRateDialog(WindowPosition windowPosition, IInvoice invoice, string workbookMainCurrency, bool isReadOnly, bool canModifyMainCurrency)
        {
            var viewData = new
            { 
                workbookMainCurrency = workbookMainCurrency,
            };

            // The dialog edits the object returned by Clone() rather than the invoice's own
            // CurrencyRateData, so after OK the caller must read CurrencyRateData from the dialog
            // to use the result.
            var dialog = new CurrencyRateDialog(windowPosition, (CurrencyRateData)invoice.CurrencyRateData.Clone());
            dialog.InvoiceMode = true;
            dialog.IsReadOnly = isReadOnly;
            dialog.IsMainCurrencyEditable = isReadOnly == false && canModifyMainCurrency == true; // readOnly가 아니고 설정허용일 때만 활성화
            // The title is the invoice name followed by a suffix, or the plain currency-rate title
            // when the name is empty.
            dialog.Title = invoice.Info.Name.IsEmpty() ? LocaleCurrency.CUR.CurrencyRate : string.Concat(invoice.Info.Name, LocaleCurrency.CUR.CurrencyRateTitleSuffix);
            dialog.minimumItemCount = 4;
            // This field is set only here; HandleInvoiceDescriptionVisibility compares it with the
            // chosen main currency.
            dialog.relatedWorkbookMainCurrency = viewData.workbookMainCurrency;

            dialog.Loaded += (s, e) =>
            {
                dialog.tbMainCurrency.Text = LocaleCurrency.CUR.BasicCurrency;
                dialog.spDescription.Visibility = Visibility.Hidden;
                dialog.spCurrencyViewOption.Visibility = Visibility.Collapsed;
                // Fills the fixed-rate notice with the workbook's currency; whether the notice is
                // shown is decided separately by HandleInvoiceDescriptionVisibility.
                dialog.tbWorkbookInvoiceDescription.Text = string.Format(LocaleCurrency.CUR.FixedCurrencyRate, viewData.workbookMainCurrency);
            };

            return dialog;
        }
        #endregion

        /// <summary>
        /// Rows bound to the grid, indexed by list index. The add paths keep the collection at ten
        /// rows or fewer.
        /// </summary>
        public ObservableCollection<SubCurrencyViewItem> SubCurrencyViewItems { get; private set; } = new ObservableCollection<SubCurrencyViewItem>();
        /// <summary>
        /// Defaults to empty, and the invoice factory never replaces it, so in invoice mode the
        /// first editable row handle is 0.
        /// </summary>
        private List<string> usedCurrencyList = new List<string>();
        private string relatedWorkbookMainCurrency;
        private int minimumItemCount;

        #region Constructor
        /// <summary>
        /// The constructor is private, so instances come only from the factories. DataContext is
        /// the window itself so the XAML binds straight to these properties. currencyRateData is
        /// dereferenced at once and must not be null.
        /// </summary>
        private CurrencyRateDialog(WindowPosition windowPosition, CurrencyRateData currencyRateData)
        {
            this.InitializeComponent();

            DataContext = this;
            CurrencyRateData = currencyRateData;
            MainCurrency = currencyRateData.Currency;
            MainInput = DefaultInputAmount;
            SetWindowPosition(windowPosition);
        }
        #endregion

        #region Event Method
        /// <summary>
        /// Rows are built from a ToList copy of the stored rates together with the current main
        /// amount. The invoice notice is then updated for the starting main currency, and the grid
        /// takes focus.
        /// </summary>
        private void WCurrencyRate_Loaded(object sender, RoutedEventArgs e)
        {
            this.CreateSubCurrencyRateViewItems(this.CurrencyRateData.Rates.ToList(), MainInput);

            this.HandleInvoiceDescriptionVisibility(MainCurrency);

            Common.SetFocus(this.tvCurrencyRate);
        }

        /// <summary>
        /// The notice is affected only in invoice mode with a known workbook currency: it is shown
        /// when the chosen main currency differs from the workbook's and collapsed when they match.
        /// In every other case its visibility is left as it is.
        /// </summary>
        private void HandleInvoiceDescriptionVisibility(string mainCurrency)
        {
            if (InvoiceMode)
            {
                if (this.relatedWorkbookMainCurrency.IsEmpty() == false)
                {
                    this.spWorkbookInvoiceDescription.Visibility = mainCurrency != this.relatedWorkbookMainCurrency ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        private void WCurrencyRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void WCurrencyRate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // DialogResult has no value when the window is closed by Escape or by the title-bar
            // button. Only then does contract-loader mode ask for confirmation, and a "no" answer
            // cancels the close. OK and Cancel set DialogResult first, so they skip this prompt.
            if (ContractLoaderMode && this.DialogResult.HasValue == false)
            {
                if (this.ShowQuestion(LocaleCurrency.CUR.CloseConfirmation) == false)
                {
                    e.Cancel = true;
                }
            }
        }

        #region Grid Event
        private void GCurrencyRate_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.CellChanged();
        }

        private void GCurrencyRate_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.CellChanged();
        }

        /// <summary>
        /// Runs when the current column or row changes. The code cell is locked on rows flagged
        /// IsMainCurrencyRateRow and unlocked on other rows; if the current item is not a
        /// SubCurrencyViewItem, nothing changes.
        /// </summary>
        private void CellChanged()
        {
            if (gCurrencyRate.CurrentItem is SubCurrencyViewItem item)
            {
                if (item.IsMainCurrencyRateRow)
                {
                    this.EnableEditingAndFocus(false);
                    return;
                }

                this.EnableEditingAndFocus(true);
            }
        }

        private void GCurrencyRate_GotFocus(object sender, RoutedEventArgs e)
        {
            // When focus lands on a row at or below the first editable row handle, editing is
            // re-enabled in case the previous row had locked it.
            if (this.tvCurrencyRate.FocusedRowHandle >= this.usedCurrencyList.Count)
            {
                this.EnableEditingAndFocus(true);
            }
        }

        /// <summary>
        /// The code column is always toggled. Rate and input are toggled only in add-only mode, so
        /// in other modes those cells stay editable on main rows and are guarded by the
        /// confirmation in TvCurrencyRate_CellValueChanged.
        /// </summary>
        private void EnableEditingAndFocus(bool enable)
        {
            this.gcCode.AllowEditing = enable ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.gcCode.AllowFocus = enable;

            if (this.AddOnlyMode)
            {
                this.gcRate.AllowEditing = enable ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                this.gcRate.AllowFocus = enable;
                this.gcInput.AllowEditing = enable ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                this.gcInput.AllowFocus = enable;
            }
        }

        private void TvCurrencyRate_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (this.gCurrencyRate.GetRow(e.RowHandle) is SubCurrencyViewItem item)
            {
                // Only the background property is customised; every other appearance property
                // keeps its default.
                if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
                {
                    return;
                }

                // A focused row with keyboard focus inside the grid keeps the grid's own highlight
                // instead of the grey.
                if (e.RowSelectionState == SelectionState.Focused && e.Handled == false && this.gCurrencyRate.IsKeyboardFocusWithin)
                {
                    return;
                }

                // Main 통화는 회색 배경
                if (this.AddOnlyMode)
                {
                    if (item.IsMainCurrencyRateRow == false)
                    {
                        return;
                    }

                    // In add-only mode, all four columns of a main row are greyed, matching the
                    // way EnableEditingAndFocus locks them there; in other modes only the code
                    // cell is greyed.
                    if (e.Column == this.gcCode || e.Column == this.gcRate || e.Column == this.gcInput || e.Column == this.gcButtons)
                    {
                        e.Result = SystemColors.ControlLightBrush;
                        e.Handled = true;
                    }
                }
                else if (item.IsMainCurrencyRateRow && e.Column == this.gcCode)
                {
                    e.Result = SystemColors.ControlLightBrush;
                    e.Handled = true;
                }
            }
        }

        private void CbeMainCurrency_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            // Runs only while the combo box has keyboard focus, so values set by code pass through
            // without this check.
            if (sender is CurrencyComboBoxEdit combo && combo.IsKeyboardFocusWithin)
            {
                var viewData = new
                {
                    newCurrency = e.NewValue as string
                };

                // The new main currency is rejected if any row already holds it as a non-empty
                // currency; IsCancel keeps the old value and a message is shown.
                var viewDataSub = this.SubCurrencyViewItems.Any(item => item.CurrencyRateItem.Currency.IsEmpty() == false && item.CurrencyRateItem.Currency == viewData.newCurrency);
                if (viewDataSub)
                {
                    this.ShowMessage(LocaleCurrency.CUR.RegisteredCurrencyCanNotBeSelectedMainCurrency);
                    e.IsCancel = true;
                    e.Handled = true;
                    return;
                }
            }
        }

        private void CbeMainCurrency_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is CurrencyComboBoxEdit combo && combo.IsKeyboardFocusWithin)
            {
                string newCurrency = e.NewValue as string;

                if (InvoiceMode)
                {
                    this.CheckDefaultMainCurrency(newCurrency);
                    this.HandleInvoiceDescriptionVisibility(newCurrency);
                }

                // Rates and inputs on main rows were relative to the previous base currency, so
                // they are cleared; OK then refuses until they are filled in again (see
                // GetCorruptedCurrencies). RefreshData redraws the grid because these fields
                // change without a row replacement.
                foreach (var item in this.SubCurrencyViewItems)
                {
                    if (item.IsMainCurrencyRateRow)
                    {
                        item.CurrencyRateItem.Rate = null;
                        item.Input = null;
                    }
                }

                this.gCurrencyRate.RefreshData();
            }
        }

        private void CheckDefaultMainCurrency(string mainCurrency)
        {
            var viewData = new
            {
                defaultMainCurrency = LocaleCurrency.CUR.Default_MainCurrency
            };

            // This only warns, and only when the chosen currency is not the localized default and
            // no row shows the default currency with IsShowCurrency set; the choice itself is
            // kept.
            if (mainCurrency != viewData.defaultMainCurrency)
            {
                if (Enumerable.FirstOrDefault(this.SubCurrencyViewItems, item => item.CurrencyRateItem.Currency == viewData.defaultMainCurrency && item.CurrencyRateItem.IsShowCurrency) == null)
                {
                    this.ShowMessage(string.Format(LocaleCurrency.CUR.MSG_BASIC_CURRENCY_ONLY, viewData.defaultMainCurrency));
                }
            }
        }

        private void GseMainCurrencyInput_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is GeneralSpinEdit mainCurrencyInput && mainCurrencyInput.IsKeyboardFocusWithin)
            {
                double d;
                // A non-double value or zero reverts to the previous amount. Zero is rejected
                // because RecalculateRateByInput divides by the main amount.
                if (e.NewValue is double == false)
                {
                    mainCurrencyInput.EditValue = (double)e.OldValue;
                    return;
                }

                d = (double)e.NewValue;
                if (d == 0)
                {
                    mainCurrencyInput.EditValue = (double)e.OldValue;
                    return;
                }

                // Rows are rebuilt from their current rate items with the new amount d, so every
                // Input is recalculated from its unchanged rate.
                var subCurrencyRateItems = this.SubCurrencyViewItems.Select(x => x.CurrencyRateItem).ToList();

                this.CreateSubCurrencyRateViewItems(subCurrencyRateItems, d);
                Common.SetFocus(this.tvCurrencyRate);
            }
        }
        #endregion

        #region TableView Method
        private void BtnRowAdd_Click(object sender, System.EventArgs e)
        {
            int index;
            // The pending cell edit is committed first so the row list is up to date before a row
            // is inserted.
            this.tvCurrencyRate.CommitEditing();
            if (sender is GridRowButtonControl addButton)
            {
                index = this.gCurrencyRate.GetListIndexByRowHandle(addButton.RowHandle);
            }
            else
            {
                return;
            }

            // Reaching ten rows throws an exception with a localized message instead of adding a
            // row; AddViewItem stops silently at the same limit.
            if (this.SubCurrencyViewItems.Count >= 10)
            {
                throw new Exception(LocaleCurrency.CUR.MaxCurrencyCountExceeded);
            }

            // The new blank row goes directly below the row whose button was clicked.
            this.SubCurrencyViewItems.Insert(index + 1, new SubCurrencyViewItem());
        }

        private void BtnRowDelete_Click(object sender, System.EventArgs e)
        {
            int rowHandle;
            int rowIndex;
            SubCurrencyViewItem viewItem;

            if (sender is GridRowButtonControl deleteButton)
            {
                if (deleteButton.View is DevExpress.Xpf.Grid.TableView detailTableView)
                {
                    // The pending edit is committed before the row is looked up. The button's row
                    // handle is converted to a list index, and a missing index ends the click
                    // without any change.
                    detailTableView.CommitEditing();
                    rowHandle = deleteButton.RowHandle;
                    rowIndex = this.gCurrencyRate.GetListIndexByRowHandle(rowHandle);

                    if (this.SubCurrencyViewItems.TryGetValue(rowIndex, out viewItem) == false)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // A main row that still holds a rate item cannot be deleted; the user only gets a
            // message.
            if (viewItem.CurrencyRateItem != null && viewItem.IsMainCurrencyRateRow)
            {
                this.ShowMessage(LocaleCurrency.CUR.CurrencyDeleteConfirmation);
                return;
            }

            // At the minimum visible count the row is replaced by a blank one so the count stays
            // the same. For example, with a minimum of 4, the fourth remaining row is blanked,
            // while a fifth row would be removed.
            if (this.gCurrencyRate.VisibleRowCount == this.minimumItemCount)
            {
                this.SubCurrencyViewItems[rowIndex] = new SubCurrencyViewItem();
                return;
            }

            this.SubCurrencyViewItems.Remove(viewItem);
        }

        private void TvCurrencyRate_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SubCurrencyViewItem viewItem;
            int index;

            // The handle is converted to a list index because handles and collection positions are
            // not assumed to match.
            index = this.gCurrencyRate.GetListIndexByRowHandle(e.RowHandle);
            viewItem = this.SubCurrencyViewItems[index];

            if (e.Column == this.gcCode)
            {
                string newCurrency = e.Value as string;
                // A cleared code cell, where the value is not a string, skips the duplicate check.
                if (newCurrency != null)
                {
                    this.ValidateChangedCurrency(newCurrency, e.OldValue as string, index);
                }
            }
            else if (e.Column == this.gcRate) // '환율' 셀 value 변경시
            {
                // On main rows, changing a rate that already had a value needs confirmation. On
                // "yes", Input is recalculated; on "no", the old rate is written back and Input is
                // left unchanged.
                if (viewItem.IsMainCurrencyRateRow && e.OldValue is double previousRate)
                {
                    if (this.ShowQuestion(LocaleCurrency.CUR.RateChangeConfirmation))
                    {
                        this.RecalculateInputByRate(viewItem);
                        return;
                    }

                    viewItem.CurrencyRateItem.Rate = previousRate;
                    return;
                }

                this.RecalculateInputByRate(viewItem);
            }
            else if (e.Column == this.gcInput) // '입력' 셀 value 변경시
            {
                // Same confirmation for the input cell: on "yes" the rate is derived from the new
                // input, and on "no" the old input is restored.
                if (viewItem.IsMainCurrencyRateRow && e.OldValue is double previousInput)
                {
                    if (this.ShowQuestion(LocaleCurrency.CUR.RateChangeConfirmation))
                    {
                        this.RecalculateRateByInput(viewItem);
                        return;
                    }

                    viewItem.Input = previousInput;
                    return;
                }

                this.RecalculateRateByInput(viewItem);
            }
        }
        #endregion

        #region Control Focus
        /// <summary>
        /// Sets the keyboard focus order between the header controls, the grid and the buttons.
        /// Each HandleTabNavigation call gives the control before and the control after the sender.
        /// In add-only mode the two option checkboxes are skipped because the add-only factories
        /// collapse their panel. Enter on the buttons returns early so it still activates the
        /// button.
        /// </summary>
        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == this.cbeMainCurrency)
            {
                // In the main currency box, Enter jumps to the amount box and Down jumps into the
                // grid; all other keys follow the tab order.
                if (e.Key == Key.Enter)
                {
                    Common.SetFocus(gseMainCurrencyInput);
                    e.Handled = true;
                }
                else if (e.Key == Key.Down)
                {
                    Common.SetFocus(tvCurrencyRate);
                    e.Handled = true;
                }
                else
                {
                    this.cbeMainCurrency.HandleTabNavigation(e, () => Common.SetFocus(btnCancel), () => Common.SetFocus(gseMainCurrencyInput));
                }
            }
            else if (sender == this.gseMainCurrencyInput)
            {
                if (AddOnlyMode == false)
                {
                    if (IsMainCurrencyEditable)
                    {
                        // The target before the amount box depends on whether the main currency
                        // box can take focus: it is the combo box when editable and Cancel
                        // otherwise.
                        this.gseMainCurrencyInput.HandleTabNavigation(e, cbeMainCurrency, tvCurrencyRate);
                    }
                    else
                    {
                        this.gseMainCurrencyInput.HandleTabNavigation(e, btnCancel, tvCurrencyRate);
                    }
                }
                else
                {
                    // In add-only mode, the step forward enters the grid through
                    // FocusCurrencyRateGrid, which lands on the first editable row and its code
                    // column.
                    this.gseMainCurrencyInput.HandleTabNavigation(e, () => Common.SetFocus(btnCancel), () => this.FocusCurrencyRateGrid());
                }
            }
            else if (sender == this.btnRecent)
            {
                if (e.Key == Key.Enter)
                {
                    return;
                }

                if (AddOnlyMode == false)
                {
                    this.btnRecent.HandleTabNavigation(e, tvCurrencyRate, cbShowMainCurrencyOnly);
                }
                else
                {
                    this.btnRecent.HandleTabNavigation(e, () => this.FocusCurrencyRateGrid(), () => Common.SetFocus(btnOk));
                }
            }
            else if (sender == this.cbShowMainCurrencyOnly)
            {
                this.cbShowMainCurrencyOnly.HandleTabNavigation(e, btnRecent, cbAllowSubCurrencyAbbreviatedNumberScale);
            }
            else if (sender == this.cbAllowSubCurrencyAbbreviatedNumberScale)
            {
                this.cbAllowSubCurrencyAbbreviatedNumberScale.HandleTabNavigation(e, cbShowMainCurrencyOnly, btnOk);
            }
            else if (sender == this.btnOk)
            {
                if (e.Key == Key.Enter)
                {
                    return;
                }

                if (AddOnlyMode == false)
                {
                    this.btnOk.HandleTabNavigation(e, cbAllowSubCurrencyAbbreviatedNumberScale, btnCancel);
                }
                else
                {
                    this.btnOk.HandleTabNavigation(e, btnRecent, btnCancel);
                }
            }
            else if (sender == this.btnCancel)
            {
                if (e.Key == Key.Enter)
                {
                    return;
                }

                if (IsMainCurrencyEditable)
                {
                    // Cancel wraps forward to whichever header control is usable, the same choice
                    // the amount box makes in the other direction.
                    this.btnCancel.HandleTabNavigation(e, btnOk, cbeMainCurrency);
                }
                else
                {
                    this.btnCancel.HandleTabNavigation(e, btnOk, gseMainCurrencyInput);
                }
            }
        }

        private void TvCurrencyRate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn col;
            col = (GridColumn)this.gCurrencyRate.CurrentColumn;
            // Delete or Backspace on a cell that is not being edited sets its value to null and
            // refreshes the row. The key is then consumed, so it never reaches the navigation
            // below.
            if (this.IsClearCellKey(tvCurrencyRate, e))
            {
                if (col != null)
                {
                    this.gCurrencyRate.SetFocusedRowCellValue(col, null);
                    this.gCurrencyRate.RefreshRow(this.tvCurrencyRate.FocusedRowHandle);
                }

                e.Handled = true;
            }

            if (e.Handled)
            {
                return;
            }

            if (AddOnlyMode == false)
            {
                // Outside add-only mode, the grid simply sits between the amount box and the
                // Recent button in the tab order.
                this.tvCurrencyRate.HandleTabNavigation(e, gseMainCurrencyInput, btnRecent);
                return;
            }

            if (e.Key == Key.Up)
            {
                // Up or Shift+Tab (Shift+Tab only from the code column) on the first editable row
                // leaves the grid for the amount box instead of moving into the used-currency rows
                // above.
                if (this.IsFirstEditableRowFocused())
                {
                    Common.SetFocus(gseMainCurrencyInput);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                if (this.IsFirstEditableRowFocused() && this.gCurrencyRate.CurrentColumn == this.gcCode)
                {
                    Common.SetFocus(gseMainCurrencyInput);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Enter || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift))
            {
                // Enter or Tab from the input column of the last visible row, or Down anywhere in
                // that row, moves on to the Recent button.
                if (this.IsLastRowFocused() && this.gCurrencyRate.CurrentColumn == this.gcInput)
                {
                    Common.SetFocus(btnRecent);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down)
            {
                if (this.IsLastRowFocused())
                {
                    Common.SetFocus(btnRecent);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Left)
            {
                // Left in the code column of the first editable row is swallowed so focus stays in
                // that cell.
                if (this.IsFirstEditableRowFocused() && col == this.gcCode)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Button Event
        private void BtnExchangeRate_Click(object sender, RoutedEventArgs e)
        {
            // Opens the localized exchange-rate page in a modal browser dialog owned by this
            // window.
            BrowserDialog dialog = new BrowserDialog(LocaleCurrency.CUR.ExchangeRateUrl, null, false, null);
            dialog.Owner = this;
            dialog.RightButtonOpacity = 0.62;
            dialog.LeftButtonOpacity = 0.62;
            dialog.ShowDialog();
        }

        private void BtnRecent_Click(object sender, RoutedEventArgs e)
        { 
            var viewData = new
            {
                currencyManager = CurrencyManager.GetInstance()
            };

            // Saved items are kept only if they are marked IsShowCurrency and CurrencyManager
            // still knows their currency.
            var recentList = LoadRecentCurrencyRateItems().Where(x =>
            {
                return
                    x.IsShowCurrency &&
                    viewData.currencyManager.FindCurrencyRateItem(x.Currency) != null;
            });

            foreach (var currencyItem in recentList)
            {
                // AddViewItem skips duplicates and the main currency, fills blank rows first and
                // stops at ten rows, so some saved items may not be added.
                this.AddViewItem(currencyItem);
            }
            this.gCurrencyRate.RefreshData();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // A main currency is required; without one, focus returns to the currency box and the
            // dialog stays open.
            if (this.MainCurrency.IsEmpty())
            {
                this.ShowMessage(LocaleCurrency.CUR.BaseCurrencyIsRequired);
                Common.SetFocus(this.cbeMainCurrency);
                return;
            }

            // Main rows without a rate block OK: their currencies are listed in one message and
            // the first row with a missing rate gets an open editor.
            var corruptedCurrency = this.GetCorruptedCurrencies();
            if (corruptedCurrency.Any())
            {
                this.ShowMessage(string.Format(LocaleCurrency.CUR.CorruptedCurrencyMessage, string.Join(", ", corruptedCurrency)));
                this.FocusFirstCorruptedRate();
                return;
            }

            this.CurrencyRateData.Currency = this.MainCurrency;
            // Only rows with a non-empty currency are written back, so blank placeholder rows
            // never reach CurrencyRateData.
            this.CurrencyRateData.Rates = this.SubCurrencyViewItems.Select(x => x.CurrencyRateItem).Where(i => i.Currency.IsEmpty() == false).ToList();

            // The saved rates replace the registry list that the Recent button loads next time.
            // Setting DialogResult to true then closes the window.
            this.SaveRecentCurrencyRateItems();

            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Only contract-loader mode asks before cancelling; answering "no" keeps the dialog
            // open.
            if (this.ContractLoaderMode)
            {
                if (this.ShowQuestion(LocaleCurrency.CUR.CancelConfirmation) == false)
                {
                    return;
                }
            }

            this.DialogResult = false;
        }
        #endregion
        #endregion

        #region Private Method

        private void ValidateChangedCurrency(string newCurrency, string previousCurrency, int index)
        {
            // The edited row already holds the new value, so a count above 1 means another row has
            // it. For example, with rows USD and EUR, changing EUR to USD gives a count of 2, and
            // that row is set back to EUR. Choosing the main currency is rejected the same way.
            if (this.MainCurrency == newCurrency || this.SubCurrencyViewItems.Count(item => item.CurrencyRateItem.Currency == newCurrency) > 1)
            {
                this.ShowMessage(LocaleCurrency.CUR.CurrencyCanNotBeSelected);
                this.SubCurrencyViewItems[index].CurrencyRateItem.Currency = previousCurrency;
            }
        }

        private void RecalculateInputByRate(SubCurrencyViewItem viewItem)
        {
            // Nullable arithmetic gives null when either the rate or MainInput is null. For
            // example, a rate of 1.25 and an amount of 1000 give an Input of 1250.
            viewItem.Input = viewItem.CurrencyRateItem.Rate * this.MainInput;
        }

        private void RecalculateRateByInput(SubCurrencyViewItem viewItem)
        {
            if (viewItem.Input.HasValue)
            {
                // Rate is Input divided by the main amount, rounded to 6 decimals; an input of
                // 1300 against 1000 gives 1.3. A cleared input clears the rate.
                viewItem.CurrencyRateItem.Rate = Math.Round(viewItem.Input.Value / this.MainInput.Value, 6);
            }
            else
            {
                viewItem.CurrencyRateItem.Rate = null;
            }
        }

        private void AddViewItem(CurrencyRateItem currencyItem)
        {
            // A currency already on a row, or equal to the main currency, is ignored, so the
            // Recent button never creates duplicates.
            if (this.SubCurrencyViewItems.Any(x => x.CurrencyRateItem.Currency == currencyItem.Currency))
            {
                return;
            }

            if (currencyItem.Currency == this.MainCurrency)
            {
                return;
            }

            // The first blank row is reused before any row is appended. It gets a Clone() of the
            // item, and its Input is MainInput times the item's rate.
            var viewItem = this.SubCurrencyViewItems.FirstOrDefault(x => x.CurrencyRateItem.IsEmpty);
            if (viewItem != null)
            {
                viewItem.CurrencyRateItem = (CurrencyRateItem)currencyItem.Clone();
                viewItem.Input = this.MainInput * currencyItem.Rate;
                return;
            }

            // A row is appended only while there are fewer than ten rows; beyond that the item is
            // dropped silently.
            if (this.SubCurrencyViewItems.Count < 10)
            {
                viewItem = new SubCurrencyViewItem((CurrencyRateItem)currencyItem.Clone(), this.MainInput, false);
                this.SubCurrencyViewItems.Add(viewItem);
            }
        }

        private void FocusCurrencyRateGrid()
        {
            Common.SetFocus(this.gCurrencyRate);
            // The row handle equal to the used-currency count is the first row after the used
            // currencies; with an empty list this is row 0.
            this.tvCurrencyRate.FocusedRowHandle = this.usedCurrencyList.Count;
            this.gCurrencyRate.CurrentColumn = this.gcCode;
        }

        private bool IsClearCellKey(DevExpress.Xpf.Grid.DataViewBase view, KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                // Delete and Backspace clear the cell only when no editor is open, so inside an
                // open editor they still edit text normally.
                return view.IsEditing == false;
            }

            return false;
        }

        private bool IsFirstEditableRowFocused()
        { 
            return this.tvCurrencyRate.FocusedRowHandle == this.usedCurrencyList.Count;
        }

        private bool IsLastRowFocused()
        { 
            // The last row is the last visible row handle, one less than VisibleRowCount.
            return tvCurrencyRate.FocusedRowHandle == this.gCurrencyRate.VisibleRowCount - 1;
        }

        internal static ObservableCollection<CurrencyRateItem> LoadRecentCurrencyRateItems()
        {
            // Reads the JSON list that SaveRecentCurrencyRateItems wrote under the same registry
            // value name.
            using (var root = Registry.CurrentUser.OpenJaldevoSubKey())
            {
                var json = (string)root.GetValue(RegistryKeyName.BasicCurrency);
                if (json.IsEmpty() == false)
                {
                    try
                    {
                        // Text that cannot be deserialized is logged, and it falls through to the
                        // empty result just like a missing value or a null result.
                        var deserializeObject = JsonLib.Deserialize<IEnumerable<CurrencyRateItem>>(json);
                        if (deserializeObject != null)
                        {
                            return deserializeObject.ToMakeObservableCollection();
                        }
                    }
                    catch(Exception ex)
                    {
                        ErrorLogger.Log(ex, LocaleCurrency.CUR.FailedToLoadBasicCurrency, LocaleCurrency.CUR.RecentDataCannotMigrate);
                    }
                }

                return new ObservableCollection<CurrencyRateItem>();
            }
        }
        #endregion

        #region GetData Method
        private List<string> GetCorruptedCurrencies()
        {
            // Returns the currencies of main rows whose rate has no value; BtnOk_Click refuses to
            // close while this list is non-empty.
            return this.SubCurrencyViewItems.Where(item => item.IsMainCurrencyRateRow && item.CurrencyRateItem.Rate.HasValue == false).Select(item => item.CurrencyRateItem.Currency).ToList();
        }
        #endregion

        #region Save Data Method
        private void FocusFirstCorruptedRate()
        {
            this.gCurrencyRate.CurrentColumn = this.gcRate;
            // FindIndex searches every row for a missing rate, and the list index it returns is
            // used directly as the focused row handle.
            this.tvCurrencyRate.FocusedRowHandle = this.SubCurrencyViewItems.FindIndex(x => x.CurrencyRateItem.Rate.HasValue == false);
            Common.SetFocus(this.gCurrencyRate);
            this.tvCurrencyRate.ShowEditor();
        }

        private void SaveRecentCurrencyRateItems()
        {
            using (var root = Registry.CurrentUser.OpenJaldevoSubKey())
            {
                // Stores the rates that OK just wrote back, which excludes blank rows, overwriting
                // the previous saved list.
                root.SetValue(RegistryKeyName.BasicCurrency, this.CurrencyRateData.Rates.Serialize(false, null));
            }
        }
        #endregion
    }
}
