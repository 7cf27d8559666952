/*
 * Code-behind for a modal off-hire item editor whose DataContext is an OffHireVM. It passes
 * control edits to view model methods, checks the required fields when OK is pressed, and opens
 * sub-dialogs (CEV, currency, claim amount, owner expense). Those sub-dialogs edit clones and
 * write their results back through Completed or Closed callbacks. Most handlers act only when the
 * sending control has keyboard focus within, so values that change through binding are not fed
 * back into the view model. Enter, Delete and grid navigation handlers move focus in a fixed chain
 * from the header edits through the bunker grid and the other-items grid to the OK or Cancel
 * button.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Popups;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Types.Settings;
using Jaldevo.App.Utils;
using Jaldevo.App.Utils.Decimal;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Constants;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Core;
using Jaldevo.Tramper.Converter;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Claim;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Utils.ViewModelAssistant;
using Jaldevo.Tramper.ViewModel.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Operation.Summary;
using Jaldevo.Tramper.ViewModel.Operation.Summary.SummaryParts;
using Jaldevo.Tramper.ViewModel.Operation.Summary.SummaryParts.Claim;
using Jaldevo.Types;
using Jaldevo.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OffHireItemWindow : BaseWindow
    {
        /// <summary>
        /// Registered as a dependency property so XAML can bind to it. It is null until the
        /// constructor assigns it.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(OffHireItemWindow), new PropertyMetadata(null));
        public CurrencyRateData CurrencyRateData
        {
            get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }
        /// <summary>
        /// Casts DataContext on every access, so it throws if DataContext is ever set to anything
        /// other than an OffHireVM.
        /// </summary>
        private OffHireVM ViewModel => (OffHireVM)DataContext;
        public OffHireItem Data => ViewModel.Data;
        /// <summary>
        /// An unchecked or indeterminate (null) check box both count as false. Because this is
        /// public, callers can read it after the dialog closes.
        /// </summary>
        public bool IsCopyToHead => ceCopyToHeadCp.IsChecked ?? false;
        /// <summary>
        /// May be null. The constructor then falls back to the view model's local rate, and
        /// CurrencySpinEdit_RightClick opens no currency dialogs.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;
        /// <summary>
        /// Background used to mark grid cells whose values are calculated rather than typed.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Jaldevo.Windows.MainResource.Resources["TEXT_BG_CALCULATED"];
        /// <summary>
        /// Holds the modeless owner-expense window so that a change of sailing type or start port,
        /// or a second open, can close it first.
        /// </summary>
        private OwnerExpenseDialog ownerExpenseDialog = null;

        /// <summary>
        /// DataContext and position are set before InitializeComponent, so the XAML bindings
        /// already resolve against the view model when they are created.
        /// </summary>
        public OffHireItemWindow(WindowPosition windowPosition, OffHireVM viewModel, ICurrencyRateGetter currencyRateGetter)
        {
            DataContext = viewModel;
            WindowPositionAssistant.SetPosition(windowPosition, this);
            InitializeComponent();
            this.currencyRateGetter = currencyRateGetter;
            // Example: with a null getter, the rate comes from viewModel.LocalCurrencyRate. With a
            // getter whose Get returns null, the same fallback applies.
            CurrencyRateData = currencyRateGetter?.Get() ?? viewModel.LocalCurrencyRate;
        }

        #region Event Handler
        #region Form
        /// <summary>
        /// The copy-to-head check box is set from the view model only once, here. The window never
        /// writes it back; the state is exposed through IsCopyToHead.
        /// </summary>
        private void WOffHireItem_Loaded(object sender, RoutedEventArgs e)
        {
            FocusFirstEdit();
            ceCopyToHeadCp.IsChecked = ViewModel.IsCopyToHead;
        }

        /// <summary>
        /// Chooses among five editors. Manual location focuses the start time. Otherwise the choice
        /// depends on IsTcOut and the sailing type: for example, not TC-out with Sea focuses
        /// cbStartSea, and TC-out with Port focuses cbStartTcOutPort.
        /// </summary>
        private void FocusFirstEdit()
        {
            var isSea = Data.SailingType == OffHireSailingType.Sea;
            if (ViewModel.IsManualLocation)
            {
                deStartTime.Focus();
                return;
            }

            if (Data.IsTcOut)
            {
                if (isSea)
                    cbStartTcOutSea.Focus();
                else
                    cbStartTcOutPort.Focus();
            }
            else
            {
                if (isSea)
                    cbStartSea.Focus();
                else
                    cbStartPort.Focus();
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller of ShowDialog sees the dialog as not
        /// confirmed.
        /// </summary>
        private void WOffHireItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        /// <summary>
        /// Receives bubbled SourceUpdated events from the bindings in the window. A rate edit
        /// triggers OnRateChanged, and an update from any other source clears the bunker price.
        /// </summary>
        private void WOffHireItem_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (e.TargetObject == seRate)
                ViewModel.OnRateChanged();
            else
                ViewModel.ResetBunkerPrice();
        }

        /// <summary>
        /// Checks run in a fixed order: location fields first, then due-to, start time, end time
        /// and rate. The first failure shows a message, usually moves focus to the offending
        /// editor, and returns. Only when every check passes does DialogResult become true.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsManualLocation)
            {
                if (Data.StartEventPort == null)
                {
                    ShowMessage("MSG_SELECT_PORT_ITEM");
                    return;
                }

                // A port off-hire has a single location, so any end event port left over from an
                // earlier sea selection is dropped before saving.
                if (Data.SailingType == OffHireSailingType.Port)
                    Data.EndEventPort = null;
                else if (Data.EndEventPort == null)
                {
                    ShowMessage("MSG_SELECT_PORT_ITEM");
                    return;
                }
            }
            else
            {
                if (Data.StartPort == null)
                {
                    ShowMessage("MSG_SELECT_PORT_ITEM");
                    FocusFirstEdit();
                    return;
                }

                // For a port off-hire, the sea and event-port fields are cleared so that stale
                // values from a previous sea selection are not saved with the item.
                if (Data.SailingType == OffHireSailingType.Port)
                {
                    Data.StartSea = null;
                    Data.StartEventPort = null;
                    Data.EndEventPort = null;
                }
                else if (Data.StartSea == null)
                {
                    ShowMessage("MSG_SELECT_PORT_ITEM");
                    cbStartSea.Focus();
                    return;
                }
            }

            // A null, empty or whitespace-only due-to text counts as missing. The null-conditional
            // operator keeps Trim from being called on null.
            if (string.IsNullOrEmpty(Data.DueTo?.Trim()))
            {
                ShowMessage("MSG_ENTER_DUE_TO");
                teDueTo.Focus();
                return;
            }
            else if (!Data.StartTime.HasValue)
            {
                ShowMessage("MSG_ENTER_START_TIME");
                deStartTime.Focus();
                return;
            }
            else if (!Data.EndTime.HasValue)
            {
                ShowMessage("MSG_ENTER_START_TIME");
                deEndTime.Focus();
                return;
            }
            else if (!Data.Rate.HasValue)
            {
                ShowMessage("MSG_ENTER_RATE");
                seRate.Focus();
                return;
            }

            // Setting DialogResult on a window shown with ShowDialog also closes it.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        /// <summary>
        /// Enter acts like Tab inside the main panel. Marking the key handled stops it from being
        /// processed further.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                MoveFocusNext();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Inside a grid cell editor, closing the popup advances to the next grid cell. Elsewhere,
        /// focus moves to the next control.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit popupEdit && popupEdit.DataContext is EditGridCellData cell)
                cell.View.MoveNextCell();
            else
                MoveFocusNext();
        }

        /// <summary>
        /// Enter closes an open popup only when focus is inside that editor. PopupEdit_PopupClosed
        /// then moves focus on.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                if (!(sender is PopupBaseEdit popupEdit)) return;
                if (!popupEdit.IsKeyboardFocusWithin) return;
                popupEdit.ClosePopup();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does nothing when the focused element is not a UIElement, for example when nothing in
        /// the application has focus.
        /// </summary>
        private void MoveFocusNext()
        {
            if (!(Keyboard.FocusedElement is UIElement element)) return;

            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// The vessel window is modeless and centered on this window, so editing here can continue
        /// while it is open.
        /// </summary>
        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            new VesselWindow(WindowPosition.CreateCenter(this), ViewModel.BasicInfo).Show();
        }

        /// <summary>
        /// The keyboard-focus guard lets only user clicks change the sailing type. Switching to
        /// Port also closes the owner-expense window.
        /// </summary>
        private void SailingTypeRadioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            if (!(sender is RadioButton sailingType)) return;
            if (!sailingType.IsKeyboardFocusWithin) return;
            if (sailingType == rbPort)
            {
                ViewModel.SailingType = OffHireSailingType.Port;
                ownerExpenseDialog?.Close();
            }
            else if (sailingType == rbSea)
            {
                ViewModel.SailingType = OffHireSailingType.Sea;
            }
        }

        /// <summary>
        /// Shows only the base port name of the selected item. When the selection is not an
        /// IPortItem, the editor's default text is kept.
        /// </summary>
        private void CbStart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(((ComboBoxEdit)sender).SelectedItem is IPortItem selectedItem)) return;
            e.DisplayText = selectedItem.BasePort?.Name;
            e.Handled = true;
        }

        /// <summary>
        /// The owner-expense window is closed on every value change, including programmatic ones,
        /// because this happens before the focus guard. A non-string new value is ignored.
        /// </summary>
        private void CbStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            ownerExpenseDialog?.Close();

            if (!(sender is ComboBoxEdit edit)) return;
            if (!edit.IsKeyboardFocusWithin) return;
            if (!(e.NewValue is string portId)) return;
            if (edit == cbStartPort || edit == cbStartSea)
            {
                // The two regular start combos go straight to SetStartPort. Every other combo is
                // passed to SelectTcOutPortItem, which filters further.
                ViewModel.SetStartPort(portId);
            }
            else
            {
                SelectTcOutPortItem(edit, portId);
            }
        }

        /// <summary>
        /// A value that is not an IPort reaches the view model as null.
        /// </summary>
        private void PiStartEventPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PortInfoEdit piStartEventPort)) return;
            if (!piStartEventPort.IsKeyboardFocusWithin) return;

            ViewModel.SetStartEventPort(e.NewValue as IPort);
        }

        /// <summary>
        /// Mirrors the start-event handler for the end port, also limited to user edits.
        /// </summary>
        private void PiEndEventPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PortInfoEdit piEndEventPort)) return;
            if (!piEndEventPort.IsKeyboardFocusWithin) return;

            ViewModel.SetEndEventPort(e.NewValue as IPort);
        }

        /// <summary>
        /// A null or non-CurrencyData value is replaced with an empty CurrencyData, so the view
        /// model never receives null.
        /// </summary>
        private void SeUnitHire_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seUnitHire.IsKeyboardFocusWithin)
                ViewModel.UnitHireCurrencyData = e.NewValue as CurrencyData ?? new CurrencyData();
        }

        private void SeGrossHire_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seGrossHire.IsKeyboardFocusWithin)
                ViewModel.GrossHireCurrencyData = e.NewValue as CurrencyData ?? new CurrencyData();
        }

        /// <summary>
        /// Every cell in the hire view gets the calculated background. No column or row check is
        /// made.
        /// </summary>
        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }
        #endregion Form

        #region Cev
        /// <summary>
        /// Same null-to-empty rule as the hire edits, applied to the CEV amount.
        /// </summary>
        private void SeCev_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seCev.IsKeyboardFocusWithin)
                ViewModel.CurrencyData = e.NewValue as CurrencyData ?? new CurrencyData();
        }

        private void BtnCevDetail_Click(object sender, RoutedEventArgs e) => OpenCevWindow(false);
        /// <summary>
        /// CevWindow works on a clone, so cancelling leaves Data.Cev2 untouched. Completed stores a
        /// further clone, so the dialog and the view model never share an instance. isOpenCurrency
        /// is passed through to the window.
        /// </summary>
        private void OpenCevWindow(bool isOpenCurrency)
        {
            var dialog = new CevWindow(GetWindowPositionByEdit(seCev), (Cev2)Data.Cev2.Clone(), currencyRateGetter, isOpenCurrency);
            dialog.Completed += () => ViewModel.CaptureCevData((Cev2)dialog.Cev.Clone());
            if (dialog.ShowDialog() == true)
                MoveFocusNext();
        }
        #endregion Cev

        #region Bunker
        /// <summary>
        /// Any bunker cell change clears the derived bunker price.
        /// </summary>
        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ViewModel.ResetBunkerPrice();
        }

        /// <summary>
        /// Only the bunker price column is shaded as calculated.
        /// </summary>
        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty) return;

            if (e.Column == gcBunkerPrice)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delete or Backspace outside edit mode clears the focused cell. The unit price column is
        /// reset to an empty CurrencyData and other columns to null, then the row is redrawn. Keys
        /// not handled here go to EditHelper, which leaves the grid backwards to
        /// FocusEditBeforeBunker and forwards to the other-items grid.
        /// </summary>
        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvBunker))
            {
                if (gcBunker.CurrentColumn == gcBunkerUnitPrice)
                {
                    gcBunker.SetFocusedRowCellValue(gcBunker.CurrentColumn, new CurrencyData());
                }
                else
                {
                    gcBunker.SetFocusedRowCellValue(gcBunker.CurrentColumn, null);
                }
                gcBunker.RefreshRow(tvBunker.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
                EditHelper.PreviewEditGridKeyDown(tvBunker, e, FocusEditBeforeBunker, () => tvOther.FocusFirstEditableCell());
        }

        /// <summary>
        /// Fallback chain for leaving the bunker grid backwards: CEV if it is enabled and visible,
        /// else the address commission rate, else the rate.
        /// </summary>
        private void FocusEditBeforeBunker()
        {
            if (seCev.IsEnabled && seCev.IsVisible)
                seCev.Focus();
            else if (seHireAddressCommissionRate.IsEnabled && seHireAddressCommissionRate.IsVisible)
            {
                seHireAddressCommissionRate.Focus();
            }
            else
            {
                seRate.Focus();
            }
        }

        private void BtnApplyBunkerConsumption_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ApplyBunkerConsumption();
        }
        #endregion Bunker

        #region Other
        /// <summary>
        /// Grid events carry row handles, which are converted to list indexes before reaching the
        /// view model. Account changes are excluded because AccountEdit_AccountChanged handles
        /// them. Any other column change clears the bunker price.
        /// </summary>
        private void TvOther_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcAmount)
                ViewModel.SetOtherItemAmount(gcOther.GetListIndexByRowHandle(e.RowHandle), e.Value as CurrencyData ?? new CurrencyData());
            else if (e.Column != gcAccount)
                ViewModel.ResetBunkerPrice();
        }

        /// <summary>
        /// Clearing the account column goes through AdjustExchangeRate with null accounts, so the
        /// view model can update its rates. Amount and other columns are reset in the grid
        /// directly.
        /// </summary>
        private void TvOther_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvOther))
            {
                if (gcOther.CurrentColumn == gcAccount)
                {
                    var otherItemIndex = gcOther.GetListIndexByRowHandle(tvOther.FocusedRowHandle);
                    ViewModel.AdjustExchangeRate(otherItemIndex, null, null);
                }
                else
                {
                    if (gcOther.CurrentColumn == gcAmount)
                        gcOther.SetFocusedRowCellValue(gcOther.CurrentColumn, new CurrencyData());
                    else
                        gcOther.SetFocusedRowCellValue(gcOther.CurrentColumn, null);
                }
                gcOther.RefreshRow(tvOther.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
                EditHelper.PreviewEditGridKeyDown(tvOther, e, FocusEditBeforeOther, FocusDialogButton);
        }

        /// <summary>
        /// Goes to the bunker grid only when it has visible rows, otherwise to the edits that
        /// precede it.
        /// </summary>
        private void FocusEditBeforeOther()
        {
            if (gcBunker.VisibleRowCount > 0)
                tvBunker.FocusFirstEditableCell();
            else
                FocusEditBeforeBunker();
        }

        private void FocusDialogButton()
        {
            if (btnOk.IsEnabled)
                btnOk.Focus();
            else
                btnCancel.Focus();
        }

        /// <summary>
        /// Backspace and Delete keep their usual text behaviour while a cell is being edited. They
        /// clear cells only outside edit mode and only when the view model is editable.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            if (e.Key != Key.Delete && e.Key != Key.Back)
                return false;
            if (view.IsEditing)
                return false;

            return ViewModel.IsEditable;
        }

        /// <summary>
        /// The amount shown depends on the charter party type. A null type or Voyage uses
        /// VoyageAmount, TimeCharter uses TimeCharterAmount, and any other type keeps the default
        /// background. Example: a TimeCharter item whose TimeCharterAmount is 0 is left unshaded.
        /// </summary>
        private void TvOther_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty) return;
            if (!(gcOther.GetRow(e.RowHandle) is ClaimOtherItem item)) return;
            if (e.Column != gcAmount) return;

            var charterPartyType = ViewModel.CurrentCharterPartyType;
            CurrencyData amount;
            if (charterPartyType == null || charterPartyType == CharterPartyType.Voyage)
                amount = item.VoyageAmount;
            else if (charterPartyType == CharterPartyType.TimeCharter)
                amount = item.TimeCharterAmount;
            else
                return;

            if (amount.Amount == 0) return;

            e.Result = calculatedBrush;
            e.Handled = true;
        }

        /// <summary>
        /// The row button reports a row handle, which is mapped to a list index before AddOtherItem
        /// is called.
        /// </summary>
        private void BtnAddOtherItem_Click(object sender, EventArgs e)
        {
            if (!(sender is GridRowButtonControl gridButton)) return;
            var index = gcOther.GetListIndexByRowHandle(gridButton.RowIndex);
            ViewModel.AddOtherItem(index);
        }

        /// <summary>
        /// Uses the same row-handle to list-index mapping as the add button before deleting.
        /// </summary>
        private void BtnDeleteOtherItem_Click(object sender, EventArgs e)
        {
            if (!(sender is GridRowButtonControl gridButton)) return;
            var index = gcOther.GetListIndexByRowHandle(gridButton.RowIndex);
            ViewModel.DeleteOtherItem(index);
        }
        #endregion Other

        #region Currency
        /// <summary>
        /// Dispatches on the sender: the CEV, unit hire and gross hire edits first, then the grid
        /// cell editors for bunker unit price and other-item amount. Nothing happens when the item
        /// is read-only or no rate getter was supplied.
        /// </summary>
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
        {
            if (!ViewModel.IsEditable) return;
            if (currencyRateGetter == null) return;

            if (sender == seCev)
            {
                // When the CEV button is shown, the CEV window opens on its currency part instead
                // of a plain currency dialog.
                if (Data.ShowCevButton)
                {
                    OpenCevWindow(true);
                    return;
                }

                // Without a basis currency code, no currency dialog opens for the CEV amount.
                if (!ViewModel.BasisCurrencyCodeData.IsNotNullOrEmpty()) return;

                // Each currency dialog edits a clone. Completed writes a fresh clone back through
                // the same setter that typed edits use, and a confirmed close moves focus on.
                var dialog = new CurrencyDialog(Data.CurrencyData.Clone(), currencyRateGetter, GetWindowPositionByEdit(seCev));
                dialog.ShowCurrencyData(null);
                dialog.Completed += () => ViewModel.CurrencyData = dialog.Currency.Clone();
                if (dialog.ShowDialog() == true)
                    MoveFocusNext();
                return;
            }

            if (sender == seUnitHire)
            {
                // Hire currency dialogs open only when hire is enabled for this item.
                if (!Data.IsHireEnabled) return;

                var dialog = new CurrencyDialog(Data.Hire.UnitHire.Clone(), currencyRateGetter, GetWindowPositionByEdit(seUnitHire));
                dialog.ShowCurrencyData(null);
                dialog.Completed += () => ViewModel.UnitHireCurrencyData = dialog.Currency.Clone();
                if (dialog.ShowDialog() == true)
                    MoveFocusNext();
                return;
            }

            if (sender == seGrossHire)
            {
                if (!Data.IsHireEnabled) return;

                var dialog = new CurrencyDialog(Data.Hire.GrossHire.Clone(), currencyRateGetter, GetWindowPositionByEdit(seGrossHire));
                dialog.ShowCurrencyData(null);
                dialog.Completed += () => ViewModel.GrossHireCurrencyData = dialog.Currency.Clone();
                if (dialog.ShowDialog() == true)
                    MoveFocusNext();
                return;
            }

            if (!(sender is CurrencySpinEdit currencySpinEdit)) return;
            if (!(currencySpinEdit.DataContext is EditGridCellData cellData)) return;

            // The new unit price is keyed by bunker type, not by row. A confirmed dialog commits
            // the cell editor so the grid shows the value.
            if (cellData.Column == gcBunkerUnitPrice && cellData.Row is BunkerPriceItem priceItem)
            {
                var dialog = new CurrencyDialog(priceItem.UnitPrice.Clone(), currencyRateGetter, GetWindowPositionByCell(cellData));
                dialog.ShowCurrencyData(null);
                dialog.Completed += () => ViewModel.SetNewBunkerUnitPrice(priceItem.BunkerType, dialog.Currency.Clone());
                if (dialog.ShowDialog() == true)
                    cellData.View.CommitEditing();
                return;
            }

            if (cellData.Column != gcAmount) return;
            if (!(cellData.Row is ClaimOtherItem item)) return;

            // The list index is taken before the dialog opens, so the Completed callback uses the
            // row that was right-clicked.
            var index = gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
            var amountDialog = new CurrencyDialog(item.Amount.Clone(), currencyRateGetter, GetWindowPositionByCell(cellData));
            amountDialog.ShowCurrencyData(null);
            amountDialog.Completed += () => ViewModel.SetOtherItemAmount(index, amountDialog.Currency.Clone());
            if (amountDialog.ShowDialog() == true)
                cellData.View.CommitEditing();
        }

        /// <summary>
        /// Places the sub-dialog's top-left corner at the edit's bottom-left corner (x offset 0, y
        /// offset ActualHeight), so it opens directly below the edit.
        /// </summary>
        private WindowPosition GetWindowPositionByEdit(CurrencySpinEdit edit) =>
            WindowPositionAssistant.CreateFromDisplay(
                this,
                WindowPositionAssistant.GetScreenPoint(this, edit, 0, edit.ActualHeight),
                WindowPositionType.TopLeft);

        /// <summary>
        /// Same placement as for an edit, but measured from the grid cell element of the given row
        /// and column.
        /// </summary>
        private WindowPosition GetWindowPositionByCell(EditGridCellData cellData)
        {
            var cellElement = cellData.View.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
            var point = WindowPositionAssistant.GetScreenPoint(this, cellElement, 0, cellElement.ActualHeight);
            return WindowPositionAssistant.CreateFromDisplay(this, point, WindowPositionType.TopLeft);
        }

        /// <summary>
        /// Passes both the previous and the current account along with the row's list index so the
        /// view model can adjust that item's exchange rate.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            if (!(sender is AccountEdit accountEdit)) return;
            if (!(accountEdit.DataContext is EditGridCellData cellData)) return;
            ViewModel.AdjustExchangeRate(gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value), e.PreviousAccount, e.CurrentAccount);
        }

        /// <summary>
        /// Amount details open only for a non-zero amount. The window gets a clone of the item, the
        /// current charter party type and the window's rate data. Completed replaces the item at
        /// the captured index.
        /// </summary>
        private void BtnOtherAmount_Click(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button)) return;
            if (!(button.DataContext is ButtonInfo buttonInfo)) return;
            if (!(buttonInfo.DataContext is EditGridCellData cellData)) return;
            if (!(cellData.Row is ClaimOtherItem item)) return;
            if (item.Amount.Amount == 0)
            {
                ShowMessage("MSG_ENTER_AMOUNT");
                return;
            }

            var index = gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);

            var dialog = new ClaimOtherAmountWindow((ClaimOtherItem)item.Clone(), ViewModel.CurrentCharterPartyType, CurrencyRateData, GetWindowPositionByCell(cellData));
            dialog.Completed += () => ViewModel.SetOtherItem(index, (ClaimOtherItem)dialog.Item.Clone());

            if (dialog.ShowDialog() == true)
                cellData.View.CommitEditing();
        }

        /// <summary>
        /// Bunker and consumption values are applied only when the option control reports a Result
        /// of true.
        /// </summary>
        private void UcOffHireManualOption_Closed(object sender, EventArgs e)
        {
            if (ucOffHireManualOption.Result != true) return;
            ViewModel.UpdateBunkerByManualOption(ucOffHireManualOption.BunkerControl, ucOffHireManualOption.VoyageConsumptionControl);
        }
        #endregion Currency

        /// <summary>
        /// The hire and CEV flags decide what the manual option control offers.
        /// </summary>
        private void BtnManualOption_Click(object sender, RoutedEventArgs e)
            => ucOffHireManualOption.Open(Data.IsHireEnabled, Data.ShowCevButton);

        /// <summary>
        /// Only a user check on a time-charter view model sets IsTcOut. Other view model types
        /// ignore the check box.
        /// </summary>
        private void CeTcOut_Checked(object sender, RoutedEventArgs e)
        {
            if (!(sender is CheckEdit checkEdit)) return;
            if (!checkEdit.IsKeyboardFocusWithin) return;
            if (!(ViewModel is TimeCharterOffHireVM viewModel)) return;
            viewModel.IsTcOut = true;
        }

        /// <summary>
        /// Counterpart of CeTcOut_Checked, with the same guards.
        /// </summary>
        private void CeTcOut_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!(sender is CheckEdit checkEdit)) return;
            if (!checkEdit.IsKeyboardFocusWithin) return;
            if (!(ViewModel is TimeCharterOffHireVM viewModel)) return;
            viewModel.IsTcOut = false;
        }

        /// <summary>
        /// Ignores any other combo, and any view model that is not a time-charter one.
        /// </summary>
        private void SelectTcOutPortItem(ComboBoxEdit edit, string portId)
        {
            if (edit != cbStartTcOutPort && edit != cbStartTcOutSea) return;
            if (!(ViewModel is TimeCharterOffHireVM viewModel)) return;
            viewModel.SetStartTcOutPort(portId);
        }

        /// <summary>
        /// Any open owner-expense window is closed before a new one is created, and a new one is
        /// created only for a voyage view model. On close, the edited view model is copied back.
        /// The window is placed with its bottom-left corner at this window's bottom-right corner
        /// (Left + ActualWidth, Top + ActualHeight) and shown modeless.
        /// </summary>
        private void BtnOwnerExpense_Click(object sender, RoutedEventArgs e)
        {
            ownerExpenseDialog?.Close();

            if (!(ViewModel is VoyageOffHireVM voyageViewModel)) return;
            ownerExpenseDialog = new OwnerExpenseDialog(voyageViewModel.OwnerExpenseViewModel);

            ownerExpenseDialog.Closed += (s, eventArgs) =>
            {
                voyageViewModel.OwnerExpenseViewModel = ownerExpenseDialog.OwnerExpenseEditViewModel;
            };
            WindowPositionAssistant.SetPosition(
                WindowPositionAssistant.CreateFromDisplay(this, new Point(Left + ActualWidth, Top + ActualHeight), WindowPositionType.BottomLeft),
                ownerExpenseDialog);
            ownerExpenseDialog.Show();
        }
        #endregion Event Handler
    }
}
