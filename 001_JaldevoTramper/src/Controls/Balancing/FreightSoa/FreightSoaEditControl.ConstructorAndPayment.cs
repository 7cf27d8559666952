/*
 * Runs keyboard navigation, tab switching and payment-term editing for a freight
 * statement-of-account editor, and passes each edit to the FreightSoaEditVM held in DataContext.
 * On load it stores the host window, computes the balance payment rate and shows the panel that
 * matches the selected contract payment tab. The grids' PreviewKeyDown handlers turn Enter into a
 * fixed walk through columns and rows, and turn clear-cell keys into nulling the focused cell. Any
 * key they leave unhandled goes to NavigateByKey, which hands focus to the neighbouring editors. A
 * payment-term rate edit is written to the view model first, and the remaining balance rate is
 * then recomputed from the whole term collection.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal.Form;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Files.Balancing;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using GridColumn = DevExpress.Xpf.Grid.GridColumn;
using PopupBaseEdit = DevExpress.Xpf.Editors.PopupBaseEdit;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    /// <summary>
    /// Interaction logic for FreightSoaEditControl.xaml
    /// </summary>
    public partial class FreightSoaEditControl : UserControl
    {
        /// <summary>
        /// Cast again on every access, so it always follows the current DataContext; a DataContext
        /// of another type throws InvalidCastException here.
        /// </summary>
        private FreightSoaEditVM ViewModel { get { return (FreightSoaEditVM)this.DataContext; } }

        /// <summary>
        /// ARGB hex colours are parsed once per control instance; defaultCellBackground is the one
        /// painted behind every contract payment cell.
        /// </summary>
        private readonly System.Windows.Media.Brush blockedBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFF9F9F9");
        private readonly System.Windows.Media.Brush calculatedBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFFEFAE9");
        private readonly System.Windows.Media.Brush defaultCellBackground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFD0E8FF");
        #region Constructor

        public FreightSoaEditControl()
        {
            InitializeComponent();
        }
        #endregion

        #region UC Events

        private void UcFreightSoaEdit_Loaded(object sender, RoutedEventArgs e)
        {
            // Skips setup in the designer, so the window lookup and view-model reads below run
            // only at runtime.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // Window.GetWindow returns null when the control is not hosted in a window, and a host
            // window that is not a BaseWindow makes this cast throw.
            this.window = (BaseWindow)Window.GetWindow(this);
            RefreshBalancePaymentRate();
            RefreshContractPaymentVisibility();
        }

        /// <summary>
        /// Returns 0.0 when the selected tab has no mapped scroll viewer, so callers never get
        /// null.
        /// </summary>
        public double GetScrollableWidth()
        {
            ScrollViewer scrollViewer = GetCurrentTabScrollViewer();
            if (scrollViewer == null)
                return 0.0;

            return scrollViewer.ScrollableWidth;
        }

        private ScrollViewer GetCurrentTabScrollViewer()
        {
            return GetTabScrollViewer(tcTab.SelectedContainer);
        }

        /// <summary>
        /// Maps each tab item to its scroll viewer by reference; a null or unknown tab yields null.
        /// </summary>
        private ScrollViewer GetTabScrollViewer(DXTabItem tab)
        {
            if (tab == tiContract) return svContract;
            if (tab == tiGeneral) return svGeneral;
            if (tab == tiShipment) return svShipment;
            if (tab == tiLaytime) return svLaytime;
            if (tab == tiDetention) return svDetention;
            if (tab == tiOther) return svOther;
            if (tab == tiPayment) return svPayment;

            return null;
        }

        /// <summary>
        /// Both laytime output types open the laytime tab, and a type with no case leaves the
        /// current tab selected.
        /// </summary>
        public void ChangeTab(FreightSoaOutputType type)
        {
            switch (type)
            {
                case FreightSoaOutputType.FreightCargoBalance: tcTab.SelectedItem = tiShipment; break;
                case FreightSoaOutputType.LaytimeBalance: tcTab.SelectedItem = tiLaytime; break;
                case FreightSoaOutputType.LaytimeBalanceIncludingDetail: tcTab.SelectedItem = tiLaytime; break;
                case FreightSoaOutputType.Detention: tcTab.SelectedItem = tiDetention; break;
                case FreightSoaOutputType.OtherChargeBalance: tcTab.SelectedItem = tiOther; break;
                case FreightSoaOutputType.PaymentBalance: tcTab.SelectedItem = tiPayment; break;
            }
        }

        /// <summary>
        /// WPF raises SourceUpdated only for bindings marked NotifyOnSourceUpdated, so each such
        /// write-back inside the control makes the view model rebuild its contract data.
        /// </summary>
        private void UcFreightSoaEdit_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ViewModel.RefreshContract();
        }

        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            PopupBaseEdit popupEdit = sender as PopupBaseEdit;
            // Opens the popup only when the editor actually holds keyboard focus.
            if (popupEdit != null && popupEdit.IsKeyboardFocusWithin)
                popupEdit.ShowPopup();
        }

        /// <summary>
        /// Inside a grid cell, closing the popup advances to the next cell; elsewhere, focus moves
        /// to the next element after the focused one.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            PopupBaseEdit popupEdit = sender as PopupBaseEdit;
            if (popupEdit != null)
            {
                EditGridCellData cellData = popupEdit.DataContext as EditGridCellData;
                if (cellData != null)
                {
                    cellData.View.MoveNextCell();
                    return;
                }
            }

            MoveFocusNext(null);
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the popup instead of committing, and marking it handled stops handlers
            // further up the route from also acting on the same Enter.
            if (e.Key != Key.Enter)
                return;

            PopupBaseEdit popupEdit = sender as PopupBaseEdit;
            if (popupEdit == null || !popupEdit.IsKeyboardFocusWithin)
                return;

            popupEdit.ShowPopup();
            e.Handled = true;
        }

        /// <summary>
        /// With no element passed, it starts from the element that has keyboard focus; it does
        /// nothing if that element is not a UIElement.
        /// </summary>
        private void MoveFocusNext(UIElement focused = null)
        {
            UIElement element = focused;
            if (element == null)
                element = Keyboard.FocusedElement as UIElement;

            if (element == null)
                return;

            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Any Enter that reaches this handler unhandled acts like Tab and moves to the next
        /// element.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            MoveFocusNext(null);
            e.Handled = true;
        }
        #endregion

        #region Contract Freight / Payment

        /// <summary>
        /// While an editor is open, Enter goes from unit freight to the commission rate of the same
        /// row, then to the next row's unit freight. On the last row it goes to the first field of
        /// the contract payment area instead.
        /// </summary>
        private void TvContractFreight_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn column = (GridColumn)gcContractFreight.CurrentColumn;

            if (e.Key == Key.Enter && tvContractFreight.ActiveEditor != null)
            {
                if (column == gcContractUnitFreight)
                {
                    gcContractFreight.CurrentColumn = gcContractFreightAddCommRate;
                    e.Handled = true;
                }
                else if (column == gcContractFreightAddCommRate)
                {
                    if (tvContractFreight.IsLastRow())
                        FocusContarctPayment(false);
                    else
                    {
                        gcContractFreight.CurrentColumn = gcContractUnitFreight;
                        // Moves to the next row by adding one to the row handle.
                        tvContractFreight.FocusedRowHandle = tvContractFreight.FocusedRowHandle + 1;
                    }
                    e.Handled = true;
                }
            }
            else if (IsClearCellKey(e, tvContractFreight)
                && (column == gcContractUnitFreight || column == gcContractFreightAddCommRate))
            {
                // Nulls the cell value, then RefreshRow redraws the row so the cleared value shows
                // at once.
                gcContractFreight.SetFocusedRowCellValue(column, null);
                gcContractFreight.RefreshRow(tvContractFreight.FocusedRowHandle);
                e.Handled = true;
            }

            // Keys not handled above go to NavigateByKey, with a callback that focuses the last
            // cell of tvContractDischargingPort and with DisableKeyboardNavigation.
            if (!e.Handled)
                tvContractFreight.NavigateByKey(e, () => tvContractDischargingPort.FocusLastCell(), DisableKeyboardNavigation);
        }

        private void RbUsePaymentTerm_Click(object sender, RoutedEventArgs e)
        {
            bool usePaymentTerm = ViewModel.Soa.Contract.Payment.UsePaymentTerm;
            // Any sender other than rbPaymentTermEnable means disable; the view model is called
            // only when the state really changes, so clicking the checked button again does
            // nothing.
            bool isEnable = sender == rbPaymentTermEnable;
            if (usePaymentTerm != isEnable)
                ViewModel.SetUsePaymentTerm(isEnable);
        }

        private void GcContractPayment_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeContractPaymentColumnStatus();
        }

        private void GcContractPayment_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeContractPaymentColumnStatus();
        }

        private void ChangeContractPaymentColumnStatus()
        {
            // Days can be focused only on the row at list index 0; GetListIndexByRowHandle
            // converts the grid row handle to a position in the source list.
            gcContractPaymentDays.AllowFocus = gcContractPayment.GetListIndexByRowHandle(tvContractPayment.FocusedRowHandle) == 0;
        }

        private void TvContractPayment_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn column = (GridColumn)gcContractPayment.CurrentColumn;

            if (e.Key == Key.Enter && tvContractPayment.ActiveEditor != null)
            {
                // Enter on a rate cell goes to Days on the first row, to seBalancePaymentDays on
                // the last row, and to the next row's rate otherwise. A single-row grid counts as
                // first, so Enter goes to Days.
                if (column == gcContractPaymentRate)
                {
                    if (tvContractPayment.IsFirstRow())
                        gcContractPayment.CurrentColumn = gcContractPaymentDays;
                    else if (tvContractPayment.IsLastRow())
                        seBalancePaymentDays.Focus();
                    else
                        tvContractPayment.FocusedRowHandle = tvContractPayment.FocusedRowHandle + 1;
                    e.Handled = true;
                }
            }
            else if (IsClearCellKey(e, tvContractPayment)
                && (column == gcContractPaymentRate || column == gcContractPaymentDays))
            {
                gcContractPayment.SetFocusedRowCellValue(column, null);
                gcContractPayment.RefreshRow(tvContractPayment.FocusedRowHandle);
                e.Handled = true;
            }

            // Unhandled keys fall through to NavigateByKey, with tvContractFreight and
            // seBalancePaymentDays as the neighbouring targets.
            if (!e.Handled)
                tvContractPayment.NavigateByKey(e, tvContractFreight, seBalancePaymentDays);
        }

        private void TvContractPayment_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A non-double new value arrives at the view model as null; the balance rate is
            // recomputed only after the term has been stored.
            if (e.Column == gcContractPaymentRate)
            {
                int index = gcContractPayment.GetListIndexByRowHandle(e.RowHandle);
                ViewModel.SetPaymentTermRate(index, e.Value as double?);
                RefreshBalancePaymentRate();
            }
            else if (e.Column == gcContractPaymentDays)
                ViewModel.RefreshContract();
        }

        private void TvContractPayment_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the Background property is overridden, and it always gets
            // defaultCellBackground; all other appearance properties keep their default styling.
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            e.Result = defaultCellBackground;
            e.Handled = true;
        }

        /// <summary>
        /// The toggle goes through the view model by inverting the row's current IsDemDesIncluded,
        /// and it is ignored while the view model is not editable.
        /// </summary>
        private void CePaymentDemDesIncluded_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!ViewModel.IsEditable)
                return;

            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit == null)
                return;

            EditGridCellData cellData = checkEdit.DataContext as EditGridCellData;
            if (cellData == null)
                return;

            FreightSoaPaymentTermItem item = cellData.Row as FreightSoaPaymentTermItem;
            if (item == null)
                return;

            // Reads RowHandle.Value, so the cell must have a row handle at this point.
            int index = gcContractPayment.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
            ViewModel.SetPaymentTermDemDesIncluded(index, !item.IsDemDesIncluded);
        }

        private void TcContractPayment_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            // ApplyTabSelection is queued on the dispatcher, so it runs after the selection change
            // now in progress; the lambda captures these event args.
            if (e.NewSelectedItem != null)
                Dispatcher.BeginInvoke(new Action(() => ApplyTabSelection(e)));
        }

        private void TcContractPayment_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (e.NewSelectedItem == null)
                return;

            // Shows the panel for the new tab, then focuses its first field.
            RefreshContractPaymentVisibility();
            FocusContarctPayment(false);
        }

        private void RefreshContractPaymentVisibility()
        {
            gcContractPayment.Visibility = tcContractPayment.SelectedContainer == tiContractPaymentRate ? Visibility.Visible : Visibility.Collapsed;
            pContractLumpsumReservation.Visibility = tcContractPayment.SelectedContainer == tiContractLumpsumReservation ? Visibility.Visible : Visibility.Collapsed;
        }

        private void FocusContarctPayment(bool isLastFocus = false)
        {
            // isLastFocus chooses the last field instead of the first; any other selected tab gets
            // no focus change.
            if (tcContractPayment.SelectedContainer == tiContractPaymentRate)
            {
                if (isLastFocus)
                    tvContractPayment.FocusLastCell();
                else
                    tvContractPayment.FocusFirstCell();
            }
            else if (tcContractPayment.SelectedContainer == tiContractLumpsumReservation)
            {
                if (isLastFocus)
                    seContractLumpsumReservationDays.Focus();
                else
                    seContractLumpsumReservation.Focus();
            }
        }

        private void SeContractLumpsumReservation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Passes the value on only while the user has focus in the editor, so programmatic
            // EditValue changes are not sent back to the view model.
            if (seContractLumpsumReservation.IsKeyboardFocusWithin)
                ViewModel.SetLumpsumReservation(e.NewValue as double?);
        }

        private void SeContractLumpsumReservation_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter and Tab navigate; every other key keeps its normal editor behaviour.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
                seContractLumpsumReservation.NavigateByKey(e, tvContractFreight, seContractLumpsumReservationDays);
        }

        private void SeBalancePaymentDays_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab from balance days calls NavigateByKey with EnableKeyboardNavigation and
            // a move to the next section.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
                seBalancePaymentDays.NavigateByKey(e, EnableKeyboardNavigation, () => MoveToNextSection());
        }

        private void RefreshBalancePaymentRate()
        {
            ObservableCollection<FreightSoaPaymentTermItem> paymentTerms = ViewModel.Soa.Contract.Payment.PaymentTerms;
            // The balance is 100 minus the sum of all term rates, counting a null rate as 0 and
            // never going below 0. Rates 30, null and 45 give 25; rates 60 and 50 give 0 rather
            // than -10.
            seBalancePaymentRate.EditValue = Math.Max(100.0 - paymentTerms.Sum(i => i.Rate.GetValueOrDefault()), 0.0);
        }
        #endregion
    }
}
