/*
 * Provides the modal editor for one on-hire claim item, using an OnHireClaimVM as DataContext for
 * all data and calculations. The window's handlers mostly pass edits to the view model and then
 * let it recalculate, either through RefreshData or through a targeted setter. Most handlers pass
 * on a change only while the editor has keyboard focus, so values that the view model pushes back
 * through bindings are not sent to it again. Currency amounts can also be edited in child dialogs,
 * which work on copies or clones and write back only through their OkAction. Enter moves focus
 * forward, Escape closes the window, and OK validates before it sets DialogResult.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Messages;
using Jaldevo.App.Windows;
using Jaldevo.Model;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Claim;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Jaldevo.Tramper.Report.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// OnHireClaimItemWindow.xaml 的互動邏輯
    /// </summary>
    public partial class OnHireClaimItemWindow : BaseWindow
    {
        /// <summary>
        /// Optional source of exchange rates. When it is null, CurrencyRateData comes from the view
        /// model, and right-click currency dialogs do nothing. It is also passed to CevWindow.
        /// </summary>
        readonly Dialogs.Currency.ICurrencyRateGetter currencyRateGetter;

        /// <summary>
        /// Registered with a null default. It is filled once in the constructor and passed to
        /// ClaimOtherAmountWindow.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(OnHireClaimItemWindow), new PropertyMetadata(null));

        /// <summary>
        /// Casts on every access, so DataContext must stay an OnHireClaimVM or this property throws
        /// InvalidCastException.
        /// </summary>
        OnHireClaimVM ViewModel => (OnHireClaimVM)DataContext;

        public CurrencyRateData CurrencyRateData
        {
            get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        public OnHireClaimItemWindow(WindowPosition windowPosition, OnHireClaimVM viewModel, ICurrencyRateGetter currencyRateGetter)
        {
            // DataContext is set before InitializeComponent, so the XAML bindings resolve against
            // the view model as soon as they are created.
            DataContext = viewModel;
            this.currencyRateGetter = currencyRateGetter;
            InitializeComponent();
            WindowPosition = windowPosition;
            // Uses the getter's data if there is any. It falls back to the view model's rates when
            // the getter is null or its Data() returns null.
            CurrencyRateData = currencyRateGetter?.Data() ?? (viewModel.CurrencyRateData);
        }

        void WOnHireClaimItem_Loaded(object sender, RoutedEventArgs e)
        {
            FocusFirstEdit();
            // The copy-to-head checkbox is initialised from the view model here, not through a
            // binding. IsCopyToHead later reads the checkbox state back.
            ceCopyToHeadCp.IsChecked = ViewModel.GetIsCopyToHead();
        }

        public OnHireClaimItem Data => ViewModel.Data;

        /// <summary>
        /// Eu ETS對應年度專用，是否同時複製到hHire的Cp
        /// </summary>
        public bool IsCopyToHead
        {
            get
            {
                var result = ceCopyToHeadCp.IsChecked;
                // An unchecked box and an indeterminate (null) box both count as false.
                return result ?? false;
            }
        }

        /// <summary>
        /// Chooses the first input: the start-event port editor in manual-location mode, otherwise
        /// the TC-out start combo for TC-out items or the normal start combo for all other items.
        /// </summary>
        private void FocusFirstEdit()
        {
            if (ViewModel.IsManualLocation)
            {
                piStartEventSea.Focus();
                return;
            }

            if (Data.IsTcOut)
            {
                cbStartTcOutSea.Focus();
            }
            else
            {
                cbStartSea.Focus();
            }
        }

        void WOnHireClaimItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes without setting DialogResult, so a caller that tests ShowDialog() for true
            // sees no confirmation.
            if (e.Key == Key.Escape) Close();
        }

        void WOnHireClaimItem_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // SourceUpdated bubbles up from every binding that raises it. A duration edit goes
            // through TrySetDuration, and any other source triggers a full RefreshData.
            if (e.OriginalSource == seDuration)
            {
                ViewModel.TrySetDuration();
            }
            else
            {
                ViewModel.RefreshData();
            }
        }

        /// <summary>
        /// Checks the required fields in order and stops at the first one that is missing. It shows
        /// a warning and leaves the dialog open. In manual-location mode it requires both event
        /// ports and a start date. Otherwise it requires DueToText and StartEvent. Both modes then
        /// require a positive duration.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsManualLocation)
            {
                var port = Data.StartEventPort;
                if (port == null)
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_SaveResult_No1vi");
                    return;
                }

                var endPort = Data.EndEventPort;
                if (endPort == null)
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_SaveResult_No1vi");
                    return;
                }
                DateTime? date = Data.StartEventDateTime;
                if ((date == null))
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_SaveResult_2248");
                    return;
                }
            }
            else
            {
                if (ViewModel.Data.DueToText == null)
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_SaveResult_No1vi");
                    FocusFirstEdit();
                    return;
                }

                if (ViewModel.Data.StartEvent == null)
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_SaveResult_No1vi");
                    cbStartSea.Focus();
                    return;
                }
            }

            var hours = ViewModel.Duration;
            // GetValueOrDefault turns a null duration into 0, so null, 0 and a value such as -2
            // are all rejected. A duration of 1.5 passes.
            if (hours.GetValueOrDefault() <= 0)
            {
                Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOffHireClaimItem_SaveResult_dVH");
                seDuration.Focus();
                return;
            }
            // Setting DialogResult on a window opened with ShowDialog closes it, and ShowDialog
            // then returns true.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab inside the main panel. Marking the event handled stops later
            // handlers on the route from also processing the key.
            if (e.Key == Key.Enter)
            {
                MoveFocusNext();
                e.Handled = true;
            }
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // When the popup belongs to an editor inside a grid cell, focus goes back to that
            // grid's editor instead of moving on to the next control.
            if (sender is PopupBaseEdit popupBaseEdit &&
                popupBaseEdit.DataContext is EditGridCellData editGridCellData)
            {
                EditorFocusHelper.FocusEditor(editGridCellData.View);
                return;
            }
            MoveFocusNext();
        }

        private void PopupEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter closes an open popup only when focus is inside that editor, and the key is
            // then consumed.
            if (e.Key == Key.Enter
                && sender is PopupBaseEdit popupBaseEdit
                && popupBaseEdit.IsKeyboardFocusWithin)
            {
                popupBaseEdit.ClosePopup();
                e.Handled = true;
            }
        }

        private void MoveFocusNext()
        {
            // Does nothing when the focused element is not a UIElement, and that includes the case
            // of no focus at all.
            if (!(Keyboard.FocusedElement is UIElement element)) return;
            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            // Opens the vessel window modelessly with Show and gives it this dialog's Owner, so
            // this dialog stays usable while the vessel window is open.
            new VesselInfoWindow(Owner, ViewModel.GetVesselId()).Show();
        }

        private void CbStart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the port's display name for a selected IPortItem. If that item has no Port,
            // the text becomes null. Other selections keep the default text.
            if (((ComboBoxEdit)sender).SelectedItem is IPortItem item)
            {
                e.DisplayText = item.Port?.DisplayName;
                e.Handled = true;
            }
        }

        private void CbStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Passes on only user changes whose new value is a string port id. The normal start
            // combo goes to SelectPortItem, and every other combo goes to SelectTcOutPortItem,
            // which checks further before acting.
            if (sender is ComboBoxEdit edit &&
                edit.IsKeyboardFocusWithin &&
                e.NewValue is string portId)
            {
                if (edit == cbStartSea)//起算港
                {
                    ViewModel.SelectPortItem(portId);
                    return;
                }
                SelectTcOutPortItem(edit, portId);
            }
        }
        private void PiStartEventPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortInfoEdit edit &&
                edit.IsKeyboardFocusWithin)
            {
                // A value that is not an IPort becomes null, which clears the start-event port in
                // the view model.
                ViewModel.StartEventPort = e.NewValue as IPort;
            }
        }
        private void PiEndEventPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortInfoEdit edit &&
                edit.IsKeyboardFocusWithin)
            {
                // Same rule as the start port: a value that is not an IPort clears the end-event
                // port.
                ViewModel.EndEventPort = e.NewValue as IPort;
            }
        }
        private void RbDurationUnit_Click(object sender, RoutedEventArgs e)
        {
            // Any sender other than rbDurationDays selects hours.
            var item = sender == rbDurationDays ? TimeUnitType.Day : TimeUnitType.Hour;
            ViewModel.DurationUnit = item;
        }

        private void SeUnitHire_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value or one that is not CurrencyData is replaced by an empty CurrencyData,
            // so the view model never receives null. The gross-hire and CEV handlers below follow
            // the same rule.
            if (seUnitHire.IsKeyboardFocusWithin)
                ViewModel.UnitHire = e.NewValue as CurrencyData ?? CurrencyData.CreateEmptyData();
        }

        private void SeGrossHire_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seGrossHire.IsKeyboardFocusWithin)
                ViewModel.GrossHire = e.NewValue as CurrencyData ?? CurrencyData.CreateEmptyData();
        }

        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Any background request in the hire view gets calculatedBrush, whatever the column
            // is.
            var propertyChanged = e.Property;
            var unitHireBackground = TextBlock.BackgroundProperty;
            if (propertyChanged == unitHireBackground)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        private void SeCev_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seCev.IsKeyboardFocusWithin)
                ViewModel.Cev = e.NewValue as CurrencyData ?? CurrencyData.CreateEmptyData();
        }

        private void BtnCevDetail_Click(object sender, RoutedEventArgs e)
        {
            // Opens the CEV detail without going straight to its currency step. The right-click
            // path passes true instead.
            this.OpenCevWindow(false);
        }

        private void OpenCevWindow(bool isOpenCurrency)
        {
            // The dialog works on a clone of CevDetail, so cancelling leaves Data unchanged.
            // OkAction clones the dialog's result again before SetCev, so the view model and the
            // dialog never share one instance.
            var dialog = new CevWindow(GetWindowPositionByEdit(seCev), (Cev2)Data.CevDetail.Clone(), currencyRateGetter, isOpenCurrency);
            dialog.OkAction = () =>
            {
                ViewModel.SetCev((Cev2)dialog.Data.Clone());
            };
            var result = dialog.ShowDialog();
            // Focus moves on only after a confirmed dialog.
            if (result == true) MoveFocusNext();
        }

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any bunker cell change makes the whole item recalculate.
            ViewModel.RefreshData();
        }

        /// <summary>
        /// Looked up in the application resources when the window is built. FindResource throws if
        /// the key is missing.
        /// </summary>
        readonly Brush calculatedBrush = (Brush)App.Current.FindResource("CalculatedValueBrush");
        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the bunker price column is highlighted.
            if (e.Property == TextBlock.BackgroundProperty
                && e.Column == gcBunkerPrice)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }
        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete or F4 clears the focused cell (see IsDeleteCondition). The unit-price column
            // gets an empty CurrencyData instead of null, and every other column gets null. The
            // row is then refreshed so the change shows at once.
            if (IsDeleteCondition(e, tvBunker))
            {
                if (gcBunker.CurrentColumn == gcBunkerUnitPrice)
                {
                    gcBunker.SetFocusedRowCellValue((GridColumn)gcBunker.CurrentColumn, CurrencyData.CreateEmptyData());
                }
                else
                {
                    gcBunker.SetFocusedRowCellValue((GridColumn)gcBunker.CurrentColumn, null);
                }
                gcBunker.RefreshRow(tvBunker.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
            {
                // Keys that were not handled go to EditorFocusHelper, together with two targets:
                // the control that comes before the bunker grid, and the first cell of the
                // other-items grid.
                EditorFocusHelper.FocusEditBefore(tvBunker, e, FocusEditBeforeBunker, () => EditorFocusHelper.FocusFirstCell(tvOther));
            }
        }

        private void FocusEditBeforeBunker()
        {
            // Falls back through the controls in order: CEV if it is enabled and visible, then the
            // address commission rate, then the duration as the default.
            if (seCev.IsEnabled
                && seCev.IsVisible)//有 cev
            {
                seCev.Focus();
            }
            else if (seHireAddressCommissionRate.IsEnabled
                    && seHireAddressCommissionRate.IsVisible)
            {
                seHireAddressCommissionRate.Focus();
            }
            else
            {
                seDuration.Focus();//默認
            }
        }

        private void BtnApplyBunkerConsumption_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ApplyBunkerConsumption();
        }

        private void TvOther_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var column = e.Column;
            // Amount edits go through SetOtherAmount. The grid's row handle is first converted to
            // a list index, because sorting or grouping can make the two differ. Account edits are
            // skipped here because AccountEdit_AccountChanged handles them. All other columns
            // trigger RefreshData.
            if (column == gcAmount)
            {
                int index = gcOther.GetListIndexByRowHandle(e.RowHandle);
                ViewModel.SetOtherAmount(index, e.Value as CurrencyData ?? CurrencyData.CreateEmptyData());
            }
            else if (e.Column != gcAccount)
            {
                ViewModel.RefreshData();
            }
        }
        private void TvOther_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvOther))
            {
                // Clearing the account column resets both the account id and the code through the
                // view model, instead of writing the cell directly.
                if (gcOther.CurrentColumn == gcAccount)
                {
                    //刪除Other Account
                    var index = gcOther.GetListIndexByRowHandle(tvOther.FocusedRowHandle);
                    ViewModel.TrySetAccount(index, null, null);
                }
                else
                {
                    if (gcOther.CurrentColumn == gcAmount)
                    {
                        // An amount cell is cleared to an empty CurrencyData instead of null,
                        // matching the bunker unit-price column.
                        gcOther.SetFocusedRowCellValue((GridColumn)gcOther.CurrentColumn, CurrencyData.CreateEmptyData());
                    }
                    else
                    {
                        gcOther.SetFocusedRowCellValue((GridColumn)gcOther.CurrentColumn, null);
                    }
                }
                gcOther.RefreshRow(tvOther.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
            {
                // The fallback when leaving the other-items grid is the OK or Cancel button, not
                // another grid.
                EditorFocusHelper.FocusEditBefore(tvOther, e, FocusEditBeforeOther, FocusDialogButton);
            }
        }
        /// <summary>
        /// When the bunker grid has visible rows, focus goes into that grid through
        /// EditorFocusHelper. With no visible rows it skips to the controls that come before the
        /// bunker grid.
        /// </summary>
        private void FocusEditBeforeOther()
        {
            //Other前優先level:Bunkers->HIRE INFORMATION
            if (gcBunker.VisibleRowCount > 0) //有BunkerItems
            {
                EditorFocusHelper.FocusEditBeforeBunker(tvBunker);
            }
            else
            {
                FocusEditBeforeBunker();
            }
        }
        private void FocusDialogButton()
        {
            // OK gets focus when it is enabled, otherwise Cancel does.
            if (btnOk.IsEnabled) btnOk.Focus();
            else btnCancel.Focus();
        }

        /// <summary>
        /// True only for Delete or F4, when no cell editor is open in the view and the view model
        /// is editable. While a cell is being edited, these keys reach the editor instead.
        /// </summary>
        bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            if (e.Key == Key.Delete
                || e.Key == Key.F4)
            {
                if (view.ActiveEditor == null)
                {
                    return ViewModel.IsEditable;
                }
            }
            return false;
        }

        void TvOther_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Highlights an amount when the part that depends on the charter type is non-zero. VC
            // looks at Cargo, and TC or an unknown charter type looks at NonCargo. For example, a
            // VC item with Cargo 0 and NonCargo 50 is not highlighted, while the same item under
            // TC is. Other charter types are never highlighted.
            if (e.Property == TextBlock.BackgroundProperty
                && e.Column == gcAmount)
            {
                ClaimOtherItem item = gcOther.GetRow(e.RowHandle) as ClaimOtherItem;
                if (item != null)
                {
                    CharterPartyType? charterPartyType = ViewModel.GetCharterType();
                    if (charterPartyType == CharterPartyType.VC)
                    {
                        if (item.Cargo.Value != 0)
                        {
                            e.Result = calculatedBrush;
                            e.Handled = true;
                            return;
                        }
                    }
                    else if (charterPartyType == null
                        || charterPartyType == CharterPartyType.TC)
                    {
                        if (item.NonCargo.Value != 0)
                        {
                            e.Result = calculatedBrush;
                            e.Handled = true;
                            return;
                        }
                    }
                }

            }
        }

        private void BtnAddOtherItem_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                // The row button's handle is converted to a list index before the view model
                // inserts a row at that position.
                var handle = gcOther.GetListIndexByRowHandle(btn.RowHandle);
                ViewModel.InsertOtherItem(handle);
            }
        }
        private void BtnDeleteOtherItem_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                // Converts the handle to a list index before removal, just as the insert button
                // does.
                var handle = gcOther.GetListIndexByRowHandle(btn.RowHandle);
                ViewModel.RemoveOtherItem(handle);
            }
        }

        /// <summary>
        /// Right-clicking a currency editor opens a CurrencyDialog on a copy of the value, but only
        /// when the item is editable and a rate getter exists. Each branch clears ExchangeRate,
        /// writes a copy of the result back in OkAction, and moves focus on only after
        /// confirmation.
        /// </summary>
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
        {
            if (!ViewModel.IsEditable) return;
            if (currencyRateGetter == null) return;

            if (sender == seCev)
            {
                // For a CEV item the CEV window opens straight at its currency step, instead of
                // the plain currency dialog below.
                if (Data.IsCev)
                {
                    OpenCevWindow(true);
                    return;
                }
                // Without a valid original CEV currency, nothing opens.
                if (!ViewModel.CevOriginalCurrency.IsValid()) return;
                var dialog = new CurrencyDialog(
                    Data.Cev.Copy()
                    , currencyRateGetter
                    , GetWindowPositionByEdit(seCev));
                dialog.ExchangeRate = null;

                dialog.OkAction = () =>
                {
                    ViewModel.Cev = dialog.Result.Copy();
                };
                var result = dialog.ShowDialog();
                if (result == true) MoveFocusNext();
                return;
            }
            else if (sender == seUnitHire)
            {
                // The hire amounts can be edited this way only when the item has hire.
                if (!Data.HasHire) return;
                var dialog = new CurrencyDialog(
                    Data.Hire.UnitHire.Copy()
                    , currencyRateGetter
                    , GetWindowPositionByEdit(seUnitHire));
                dialog.ExchangeRate = null;

                dialog.OkAction = () =>
                {
                    ViewModel.UnitHire = dialog.Result.Copy();
                };
                var result = dialog.ShowDialog();
                if (result == true) MoveFocusNext();
                return;
            }
            else if (sender == seGrossHire)
            {
                if (!Data.HasHire) return;
                var dialog = new CurrencyDialog(
                    Data.Hire.GrossHire.Copy()
                    , currencyRateGetter
                    , GetWindowPositionByEdit(seGrossHire));
                dialog.ExchangeRate = null;

                dialog.OkAction = () =>
                {
                    ViewModel.GrossHire = dialog.Result.Copy();
                };
                var result = dialog.ShowDialog();
                if (result == true) MoveFocusNext();
                return;

            }
            else if ((sender as CurrencySpinEdit)?.DataContext is EditGridCellData cellData)
            {
                if (cellData.Column == gcBunkerUnitPrice)
                {
                    if (cellData.Row is BunkerPriceItem priceItem)
                    {
                        var dialog = new CurrencyDialog(
                            priceItem.Price.Copy()
                            , currencyRateGetter
                            , GetWindowPositionByCell(cellData));
                        dialog.ExchangeRate = null;

                        dialog.OkAction = () =>
                        {
                            // Bunker prices are stored by bunker type, not by row position.
                            ViewModel.SetBunkerPrice(priceItem.BunkerType, dialog.Result.Copy());
                        };
                        var result = dialog.ShowDialog();
                        if (result == true)
                        {
                            EditorFocusHelper.MoveNextCell(cellData.View, null, null);
                        }
                        return;
                    }
                }
                else if (cellData.Column == gcAmount)
                {
                    if (cellData.Row is ClaimOtherItem otherItem)
                    {
                        // The list index is captured before the dialog opens, and OkAction writes
                        // to that position.
                        var index = gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
                        var dialog = new CurrencyDialog(
                            otherItem.Amount.Copy()
                            , currencyRateGetter
                            , GetWindowPositionByCell(cellData));
                        dialog.ExchangeRate = null;

                        dialog.OkAction = () =>
                        {
                            ViewModel.SetOtherAmount(index, dialog.Result.Copy());
                        };
                        var result = dialog.ShowDialog();
                        if (result == true)
                        {
                            EditorFocusHelper.MoveNextCell(cellData.View, null, null);
                        }
                        return;
                    }
                }
            }
        }

        Jaldevo.App.Windows.WindowPosition GetWindowPositionByEdit(CurrencySpinEdit edit)
        {
            // Places the dialog just below the editor by taking the point (0, ActualHeight), its
            // bottom-left corner, and converting it to screen coordinates.
            var linePoint = GetScreenPoint(edit, 0, edit.ActualHeight);
            return GetWindowPosition(linePoint, WindowPositionType.Below);
        }
        Jaldevo.App.Windows.WindowPosition GetWindowPositionByCell(EditGridCellData cellData)
        {
            // RowHandle.Value throws if the cell data has no row handle. The cell element is then
            // measured the same way as an editor.
            FrameworkElement obj = cellData.View.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
            var linePoint = GetScreenPoint(obj, 0, obj.ActualHeight);
            return GetWindowPosition(linePoint, WindowPositionType.Below);
        }

        private void AccountEdit_AccountChanged(object sender, Jaldevo.Types.IAccount e)
        {
            if (sender is AccountEdit edit &&
                edit.DataContext is EditGridCellData cellData)
            {
                // Writes both the id and the code of the chosen account into the row at the
                // converted list index.
                ViewModel.TrySetAccount(gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value), e.AccountId, e.AccountCode);
            }
        }
        private void BtnOtherAmount_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside an amount cell. Its context is a ButtonInfo, and that
            // ButtonInfo's context is the cell data holding the row.
            if (sender is Button btn &&
                btn.DataContext is ButtonInfo buttonInfo &&
                buttonInfo.DataContext is EditGridCellData cellData &&
                cellData.Row is ClaimOtherItem otherItem)
            {
                // A zero amount shows a warning instead of opening the breakdown window.
                if (otherItem.Amount.Value != 0)
                {
                    var index = gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
                    var dialog = new ClaimOtherAmountWindow(
                        (ClaimOtherItem)otherItem.Clone(),
                        ViewModel.GetCharterType(),
                        CurrencyRateData,
                        GetWindowPositionByCell(cellData));

                    dialog.OkAction = () =>
                    {
                        // The window edits a clone, and its result is cloned again before
                        // SetOtherItem replaces the row at the captured index.
                        ViewModel.SetOtherItem(index, (ClaimOtherItem)dialog.Item.Clone());
                    };
                    var result = dialog.ShowDialog();
                    if (result == true)
                    {
                        EditorFocusHelper.MoveNextCell(cellData.View, null, null);
                    }
                }
                else
                {
                    Jaldevo.App.Warning.WarningMessage.Show(this, "TRWOnHireClaimItem_TryCall_4It");
                }

            }
        }

        private void BtnManualOption_Click(object sender, RoutedEventArgs e)
        {
            // The manual options popup receives the item's hire and CEV flags. Its results are
            // read in UcManualOption_Closed.
            ucManualOption.Open(Data.HasHire, Data.IsCev);
        }
        private void UcManualOption_Closed(object sender, EventArgs e)
        {
            // The options are applied only when the popup was confirmed, and IsOK must be exactly
            // true.
            if (ucManualOption.IsOK == true)
            {
                ViewModel.SetManualOption(ucManualOption.UnitHireCev, ucManualOption.EuEtsDefinition);
            }
        }

        private void CeTcOut_Checked(object sender, RoutedEventArgs e)
        {
            // Passes on only a user toggle, and only to a time-charter view model. Other view
            // model types ignore the checkbox.
            if (sender is CheckEdit edit
                && edit.IsKeyboardFocusWithin
                && ViewModel is TimeCharterOnHireClaimVM timeCharterOutVM)
            {
                timeCharterOutVM.SetTcOutRedelivery(true);
            }
        }
        private void CeTcOut_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckEdit edit
                && edit.IsKeyboardFocusWithin
                && ViewModel is TimeCharterOnHireClaimVM timeCharterOutVM)
            {
                timeCharterOutVM.SetTcOutRedelivery(false);
            }
        }
        private void SelectTcOutPortItem(ComboBoxEdit edit, string portId)
        {
            // Acts only for the TC-out start combo under a time-charter view model. Any other
            // combo or view model is ignored.
            if (edit == cbStartTcOutSea
                && ViewModel is TimeCharterOnHireClaimVM timeCharterOutVM)
            {
                timeCharterOutVM.SelectTcOutPortItem(portId);
            }
        }
    }
}
