using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.Types.Voyage;
using Button = System.Windows.Controls.Button;
using DateEdit = Jaldevo.App.Controls.DateEdit;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The GUI component of "Freight SOA Invoice".
    /// </summary>
    public partial class FreightSoaInvoiceDetailControl : UserControl
    {
        #region Properties

        /// <summary>
        /// The view model instance.
        /// </summary>
        private FreightSoaInvoiceVM ViewModel
        {
            // Throws InvalidCastException if the DataContext is anything other than a
            // FreightSoaInvoiceVM. Every handler here relies on that being set before user input
            // arrives.
            get { return (FreightSoaInvoiceVM)DataContext; }
        }

        /// <summary>
        /// The window where this control is located.
        /// </summary>
        private BaseWindow window;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FreightSoaInvoiceDetailControl"/> class.
        /// </summary>
        public FreightSoaInvoiceDetailControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        private void UcFreightSoaDetail_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is not resolved at design time. At runtime the host window must be a
            // BaseWindow, or the cast throws.
            if (!DesignerProperties.GetIsInDesignMode(this))
                window = (BaseWindow)Window.GetWindow(this);
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Focus moves to the tab control first, so the old tab's editor loses focus and
            // commits its value before the new tab takes over.
            tcTab.FocusInputElement();
            InitializeCurrentTab();

            // Only the visible tab's grid stays subscribed to CurrentItemChanged. A hidden grid
            // therefore cannot overwrite the view model's current item.
            ChangeCurrentGridControl((DXTabItem)e.OldSelectedItem, (DXTabItem)e.NewSelectedItem);
        }

        /// <summary>
        /// Change the current grid control.
        /// </summary>
        /// <param name="oldTab">The old tab item.</param>
        /// <param name="newTab">The new tab item.</param>
        private void ChangeCurrentGridControl(DXTabItem oldTab, DXTabItem newTab)
        {
            var oldGridControl = GetCurrentGridControl(oldTab);
            if (oldGridControl != null)
            {
                oldGridControl.CurrentItemChanged -= GridControl_CurrentItemChanged;
                // Called with no item when the old grid is released. This happens before the new
                // grid's item is supplied below.
                ViewModel.UpdateCurrentGridControlItem();
            }

            var newGridControl = GetCurrentGridControl(newTab);
            if (newGridControl != null)
            {
                newGridControl.CurrentItemChanged += GridControl_CurrentItemChanged;
                // The new grid's existing current item is pushed at once. Without this, the view
                // model would only learn of it on the next change.
                ViewModel.UpdateCurrentGridControlItem(newGridControl.CurrentItem);
            }
        }

        /// <summary>
        /// Get the grid control of the tab.
        /// </summary>
        /// <param name="tab">The tab item.</param>
        /// <returns>The grid control of the tab, or null if the tab has none.</returns>
        private GridControl GetCurrentGridControl(DXTabItem tab)
        {
            if (tab == tiShipment) return gcShipment;
            if (tab == tiLaytime) return gcLaytime;
            if (tab == tiDetention) return gcDetention;
            if (tab == tiOther) return gcOthers;
            if (tab == tiPayment) return gcPayment;

            // The General tab has no grid, so it yields null and neither subscribe nor unsubscribe
            // happens for it.
            return null;
        }

        /// <summary>
        /// Move to the general tab.
        /// </summary>
        public void ChangeToGeneralTab()
        {
            tcTab.SelectedItem = tiGeneral;
        }

        /// <summary>
        /// They event that current grid control item is changed.
        /// </summary>
        private void GridControl_CurrentItemChanged(object s, CurrentItemChangedEventArgs e)
        {
            ViewModel.UpdateCurrentGridControlItem(e.NewItem);
        }

        /// <summary>
        /// Scroll the current active tab to its top left and focus its first element.
        /// </summary>
        private void InitializeCurrentTab()
        {
            // Deferred to ContextIdle so that scrolling and focusing run after the newly selected
            // tab has been laid out. Run synchronously, the scroll viewer and its first element
            // may not be ready yet.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                var scrollViewer = GetCurrentScrollViewer();
                scrollViewer?.ScrollToHorizontalOffset(0);
                scrollViewer?.ScrollToVerticalOffset(0);

                FocusTabFirstElement();
            }), DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Get the width of 'ScrollableWidth' property of current tab <see cref="ScrollViewer"/>.
        /// </summary>
        /// <returns>The width of ScrollableWidth</returns>
        public double GetScrollableWidth()
        {
            var currentScrollViewer = GetCurrentScrollViewer();

            return currentScrollViewer?.ScrollableWidth ?? 0;
        }

        /// <summary>
        /// Get the current ScrollViewer.
        /// </summary>
        private ScrollViewer GetCurrentScrollViewer()
        {
            var currentTab = tcTab.SelectedItem;

            if (currentTab == tiGeneral) return svGeneral;
            if (currentTab == tiShipment) return svShipment;
            if (currentTab == tiLaytime) return svLaytime;
            if (currentTab == tiDetention) return svDetention;
            if (currentTab == tiOther) return svOther;
            if (currentTab == tiPayment) return svPayment;

            return null;
        }

        /// <summary>
        /// Focus first element of current active tab.
        /// </summary>
        private void FocusTabFirstElement()
        {
            var currentTab = tcTab.SelectedItem;

            if (currentTab == tiGeneral) // General tab
            {
                teInvoiceName.FocusInputElement();
            }
            else if (currentTab == tiShipment) // Shipment and Address tab
            {
                cvShipment.FocusElementOfCard();
            }
            else if (currentTab == tiLaytime) // Laytime tab
            {
                cvLaytime.FocusElementOfCard();
            }
            else if (currentTab == tiDetention) // Detention tab
            {
                cvDetention.FocusElementOfCard();
            }
            else if (currentTab == tiOther) // Other tab
            {
                tvOthers.FocusElementOfCard();
            }
            else if (currentTab == tiPayment) // Payment tab
            {
                tvPayment.FocusElementOfCard();
            }
        }

        /// <summary>
        /// Focus last element of active tab
        /// </summary>
        private void FocusTabLastElement()
        {
            var currentTab = tcTab.SelectedItem;

            if (currentTab == tiGeneral) // General tab
            {
                deBlDate.FocusInputElement();
            }
            else if (currentTab == tiShipment) // Shipment and Address tab
            {
                cvShipment.FocusLastElementOfCard();
            }
            else if (currentTab == tiLaytime) // Laytime tab
            {
                cvLaytime.FocusLastElementOfCard();
            }
            else if (currentTab == tiDetention) // Detention tab
            {
                cvDetention.FocusLastElementOfCard();
            }
            else if (currentTab == tiOther) // Other tab
            {
                tvOthers.FocusLastElementOfCard();
            }
            else if (currentTab == tiPayment) // Payment tab
            {
                tvPayment.FocusLastElementOfCard();
            }
        }
        
        public void ChangeTabItem(FreightSoaInvoiceViewType type)
        {
            switch (type)
            {
                case FreightSoaInvoiceViewType.Shipment:
                    tcTab.SelectedItem = tiShipment;
                    break;

                case FreightSoaInvoiceViewType.Laytime:
                case FreightSoaInvoiceViewType.DemurrageAndBonus:
                    tcTab.SelectedItem = tiLaytime;
                    break;

                case FreightSoaInvoiceViewType.Detention:
                    tcTab.SelectedItem = tiDetention;
                    break;

                case FreightSoaInvoiceViewType.Other:
                    tcTab.SelectedItem = tiOther;
                    break;

                case FreightSoaInvoiceViewType.Payment:
                    tcTab.SelectedItem = tiPayment;
                    break;
            }
        }
        
        /// <summary>
        /// Return whether the condition is delete condition.
        /// </summary>
        /// <returns>Whether the condition is delete condition.</returns>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            var key = e.Key;
            
            return
                key == Key.Delete &&

                // Check if current grid control is valid
                view != null &&
                
                // If there are no records in grid, action is not performed.
                ViewModel.CanDeleteRowInCollection();
        }

        /// <summary>
        /// They event that preview key down event occurring at window area.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab on the General tab and is marked handled so editors do not also
            // process it.
            if( e.Key == Key.Enter )
            {
                MoveFocusNext();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The function that focus next element.
        /// </summary>
        /// <param name="focused">The currently focused element in any form.</param>
        private void MoveFocusNext(UIElement focused = null)
        {
            var uiElement = focused;
            if (focused == null)
                uiElement = Keyboard.FocusedElement as UIElement;

            // If nothing has keyboard focus, nothing moves.
            uiElement?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// The event that popup is closed.
        /// </summary>
        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var view = GetComponentView(sender);
            if (view == null)
            {
                // A popup outside any grid simply advances focus, as Enter does on the General
                // tab.
                MoveFocusNext();
                return;
            }

            if (view == tvOthers &&
                sender is SoaOtherInputModeComboBoxEdit &&
                e.EditValue is SoaOtherRateInputMode type)
            {
                // After an input mode is picked, focus lands on the column where that mode's value
                // is entered: VAT for Vat, otherwise Rate.
                gcOthers.CurrentColumn = type == SoaOtherRateInputMode.Vat ? gcOtherVat : gcOtherRate;
                return;
            }

            // Any other grid popup returns focus to its grid view, so keyboard navigation
            // continues inside the grid.
            view.FocusInputElement();
        }

        /// <summary>
        /// The event that key down event occurred at popup document.
        /// </summary>
        private void PopupBaseEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            // Enter opens the popup only when the editor has keyboard focus. Other Enter presses
            // keep their normal meaning.
            if (sender is PopupBaseEdit popupBaseEdit && popupBaseEdit.IsKeyboardFocusWithin)
            {
                popupBaseEdit.ShowPopup();
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// They event that account is changed.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender == aePayableAccount)
                ViewModel.ApplyPayerAccountData(e.AccountId, e.SelectedItem);
            else if (sender == aeBeneficiaryAccount)
                ViewModel.ApplyPayeeAccountData(e.AccountId, e.SelectedItem);
            else if (sender == aeOwner)
                ViewModel.ApplyOwnerAccountData(e.AccountId, e.SelectedItem);
            else if (sender == aeCharterer)
                ViewModel.ApplyChartererAccountData(e.AccountId, e.SelectedItem);
        }

        /// <summary>
        /// The event that applied the account which Id is duplicated.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.Id, e.Type, e.Name);
        }

        /// <summary>
        /// Return whether the account name is exist duplicated.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        /// <summary>
        /// The event that add button clicked.
        /// </summary>
        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            // The row's list index is passed, not its row handle, so sorting or grouping cannot
            // target the wrong item.
            var view = (TableView)GetComponentView(sender);

            if (view == tvOthers)
            {
                // Get index of selected row
                int rowIndex = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

                // Add new row into collection
                ViewModel.AddRowInCollection(rowIndex);
            }
        }

        /// <summary>
        /// The event that delete button clicked.
        /// </summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            var view = (TableView)GetComponentView(sender);

            if (view == tvOthers)
            {
                // Get index of selected row
                int rowIndex = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

                // Delete row in collection
                ViewModel.DeleteRowInCollection(rowIndex);
            }
        }

        /// <summary>
        /// Return the component view.
        /// </summary>
        private DataViewBase GetComponentView(object component)
        {
            // Resolves the grid view behind a cell control by checking the known editor types in
            // turn. Anything else yields null.
            if (component is Button btnNewCard &&
                btnNewCard.DataContext is ButtonInfo btnNewCardInfo &&
                btnNewCardInfo.DataContext is EditGridCellData btnNewCardData)
                return btnNewCardData.View;

            if (component is Account.AccountEdit accountEdit &&
                accountEdit.DataContext is EditGridCellData accountEditData)
                return accountEditData.View;

            if (component is GridRowButtonControl buttonControl)
                return buttonControl.View;

            if (component is PortEdit portEdit &&
                portEdit.DataContext is EditGridCellData portEditData)
                return portEditData.View;

            if (component is PortEditButton portEditButton &&
                portEditButton.DataContext is EditGridCellData portEditButtonData)
                return portEditButtonData.View;

            if (component is ComboBoxEdit comboBoxEdit &&
                comboBoxEdit.DataContext is EditGridCellData comboBoxEditData)
                return comboBoxEditData.View;

            return null;
        }
        
        /// <summary>
        /// The event that cargo is applied.
        /// </summary>
        private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedCargoesId(e.Id, e.Type, e.Name);
        }

        /// <summary>
        /// Returns whether a duplicate cargo name exists.
        /// </summary>
        /// <param name="cargoName">The cargo name for querying.</param>
        /// <returns>Whether a duplicate cargo name exists.</returns>
        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return ViewModel.IsExistDuplicatedCargoNames(cargoName);
        }

        /// <summary>
        /// The event that 'Delete' button is clicked
        /// </summary>
        private void BtnDeleteCard_Click(object sender, RoutedEventArgs e)
        {
            // The card type is found from the row. Laytime cards hold a view item, and it is the
            // wrapped laytime that gets deleted.
            if (sender is Button btnDeleteCard &&
                btnDeleteCard.DataContext is CardData cardData)
            {
                // It if a shipment
                if (cardData.Row is FreightSoaShipment shipment)
                {
                    DeleteShipment(shipment);
                }
                // it is a laytime
                else if (cardData.Row is FreightSoaLaytimeViewItem freightSoaLaytime)
                {
                    DeleteLaytime(freightSoaLaytime.Laytime);
                }
                // It is a detention
                else if (cardData.Row is FreightSoaDetention detention)
                {
                    DeleteDetention(detention);
                }
            }
        }

        /// <summary>
        /// The event that the card is moved up
        /// </summary>
        /// <param name="sender">The 'Move Up' button instance</param>
        private void BtnMoveUpCard_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btnMoveUpCard &&
                btnMoveUpCard.DataContext is CardData cardData &&
                cardData.View is CardView cardView)
            {
                // Move up card and change card collection in viewmodel
                int oldIndex = cardView.Grid.GetListIndexByRowHandle(cardData.RowHandle.Value);
                // Can be -1 for the first card. MoveCard passes it through to the view model
                // unchecked.
                int newIndex = oldIndex - 1;

                MoveCard(oldIndex, newIndex, cardView.Grid);
            }
        }

        /// <summary>
        /// Move the card in the collection of the grid.
        /// </summary>
        private void MoveCard(int oldIndex, int newIndex, GridControl grid)
        {
            if (grid == gcShipment)
            {
                ViewModel.MoveShipmentPosition(oldIndex, newIndex);
            }
            else if (grid == gcLaytime)
            {
                // Reordering laytimes rebuilds row handles, so the expanded state is carried over
                // by laytime identity.
                KeepLaytimeCardExpanded(() => ViewModel.MoveLaytimePosition(oldIndex, newIndex));
                // Reselect the moved laytime at its new position. If newIndex is out of range,
                // ElementAtOrDefault returns null and the current item is left unchanged.
                grid.CurrentItem = ViewModel.LaytimeViewItems.ElementAtOrDefault(newIndex) ?? grid.CurrentItem;
            }
            else if (grid == gcDetention)
            {
                ViewModel.MoveDetentionPosition(oldIndex, newIndex);
            }
        }

        /// <summary>
        /// The event that the card is moved down
        /// </summary>
        /// <param name="sender">The 'Move Down' button instance</param>
        private void BtnMoveDownCard_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btnMoveDownCard &&
                btnMoveDownCard.DataContext is CardData cardData &&
                cardData.View is CardView cardView)
            {
                // Move down card and change card collection in viewmodel
                int oldIndex = cardView.Grid.GetListIndexByRowHandle(cardData.RowHandle.Value);
                // Can equal the item count for the last card. MoveCard passes it through to the
                // view model unchecked.
                int newIndex = oldIndex + 1;

                MoveCard(oldIndex, newIndex, cardView.Grid);
            }
        }

        /// <summary>
        /// The event that the card is expanded.
        /// </summary>
        /// <param name="sender">The 'Expand' button instance</param>
        private void BtnExpandCard_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btnExpandCard &&
                btnExpandCard.DataContext is CardData cardData &&
                cardData.View is CardView cardView)
            {
                if (cardData.IsExpanded)
                    cardView.CollapseCard(cardData.RowHandle.Value);
                else
                    cardView.ExpandCard(cardData.RowHandle.Value);
            }
        }

        /// <summary>
        /// Show the popup of the activated grid cell editor.
        /// </summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // The popup opens on activation only if the editor actually received keyboard focus.
            // Activation by mouse hover or by code does not open it.
            if (sender is PopupBaseEdit editor &&
                editor.IsKeyboardFocusWithin)
                editor.ShowPopup();
        }

        /// <summary>
        /// IsApply Checkbox button Click event
        /// </summary>
        private void BtnIsApply_Click(object sender, EventArgs e)
        {
            var view = (TableView)GetComponentView(sender);
            // Both the add and delete buttons of this template route here, so either one acts as
            // the toggle.
            var soaApplyItem = ((GridRowButtonControl)sender).GetRowData<SoaApplyItem>();

            // Only the payment view is handled. Each click toggles the item's active state,
            // applying it when inactive and removing it when active.
            switch (view.Name)
            {
                case nameof(tvPayment):
                    ViewModel.ApplyToSoa(soaApplyItem, soaApplyItem.IsActive == false);
                    break;
            }
        }

        /// <summary>
        /// The event that source is updated.
        /// </summary>
        private void UcFreightSoaDetail_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // Any binding that writes back to the view model anywhere in this control triggers a
            // full recalculation.
            ViewModel.Recalculate();
        }

        #region Import Shipment Button

        /// <summary>
        /// Import operation data into SOA.
        /// </summary>
        /// <param name="importMode">The import mode.</param>
        private void ImportOperationData(FreightSoaImportMode importMode)
        {
            // Check if the operation is linked.
            if (IsOperationLinked())
            {
                var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);
                var importWindow = DialogExtension.ShowWaiting(window,
                    () => new FreightSoaImportOperationWindow(windowPosition, ViewModel.Soa, importMode));

                // Data is applied only when the import dialog is confirmed.
                importWindow.ShowDialog(() => ApplyImportedOperationData(importWindow));
                return;
            }

            // Without a link, the user is sent to the operation field on the General tab to link
            // one first.
            tcTab.SelectedItem = tiGeneral;
            wleWorkbookInfo.FocusEditor();
        }

        /// <summary>
        /// Return whether an operation is linked, and warn if none is.
        /// </summary>
        private bool IsOperationLinked()
        {
            // Linked means at least one workbook info has IsEntire false. An empty list fails and
            // shows the warning.
            if (ViewModel.Soa.WorkbookInfos.Any(item => item.IsEntire == false))
                return true;

            MessageDialog.ShowWarning(this, LocalText.P6C1C1_General_TheOperationIsNotLinked_Message);
            return false;
        }

        /// <summary>
        /// Apply the data selected in the import window to SOA.
        /// </summary>
        /// <param name="importWindow">The import window.</param>
        private void ApplyImportedOperationData(FreightSoaImportOperationWindow importWindow)
        {
            // Laytime imports rebuild laytime cards, so their expanded state is preserved. Other
            // imports do not touch the laytime cards.
            if (importWindow.ImportData.Laytimes.Any())
            {
                KeepLaytimeCardExpanded(() =>
                    ViewModel.ImportOperationData(importWindow.Workbook, importWindow.ImportData));
                return;
            }

            ViewModel.ImportOperationData(importWindow.Workbook, importWindow.ImportData);
        }

        /// <summary>
        /// It raise Add button click event of RibbonBar.
        /// </summary>
        private void BtnAddDetention_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The returned item is made current so the new card gets focus and selection.
            gcDetention.CurrentItem = ViewModel.GetNewDetentionItem();
            svDetention.ScrollToEnd();
        }

        /// <summary>
        /// It raise Expand button click event of RibbonBar.
        /// </summary>
        private void BtnExpandDetention_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvDetention.ExpandAllCards();
        }

        /// <summary>
        /// It raise Collapse button click event of RibbonBar.
        /// </summary>
        private void BtnCollapseDetention_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvDetention.CollapseAllCards();
        }

        /// <summary>
        /// Delete the detention after confirmation.
        /// </summary>
        private void DeleteDetention(FreightSoaDetention detention)
        {
            if (MessageDialog.ShowQuestion(this, "General.QDIT1_Message_DeleteCurrentRow"))
                ViewModel.DeleteDetention(detention);
        }
        #endregion

        #region Controller event
        /// <summary>
        /// The event that value of detention controller changed.
        /// </summary>
        private void CcDetention_ValueChanged(object sender, EventArgs e)
        {
            ViewModel.Recalculate();
        }
        #endregion
        #endregion

        #region TextEdit event handler
        /// <summary>
        /// Lost focus occured when invoice name value changed.
        /// </summary>
        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender == teInvoiceName)
            {
                string invoiceName = teInvoiceName.EditValue as string;
                // Applied only when the text actually differs, so tabbing through a field does not
                // apply an unchanged value. Two nulls compare as equal.
                if (!string.Equals(invoiceName, ViewModel.Soa.Invoice.InvoiceName))
                    ViewModel.ApplyInvoiceName(invoiceName);
            }
            else if (sender == teInvoiceNumber)
            {
                string invoiceNumber = teInvoiceNumber.EditValue as string;
                if (!string.Equals(invoiceNumber, ViewModel.Soa.Invoice.InvoiceNumber))
                    ViewModel.ApplyInvoiceNumber(invoiceNumber);
            }
            else if (sender == teReferenceNumber)
            {
                string referenceNumber = teReferenceNumber.EditValue as string;
                if (!string.Equals(referenceNumber, ViewModel.Soa.Invoice.ReferenceNumber))
                    ViewModel.ApplyReferenceNumber(referenceNumber);
            }
            else if (sender == teBlNumber)
            {
                string blNumber = teBlNumber.EditValue as string;
                if (!string.Equals(blNumber, ViewModel.Soa.BlNumber))
                    ViewModel.ApplyBlNumber(blNumber);
            }
        }
        #endregion

        #region DateEdit event handler

        /// <summary>
        /// The event that value changed of date edit.
        /// </summary>
        private void DateEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes typed by the user are applied. Values written back through binding
            // would otherwise be applied again and loop.
            if (sender is DateEdit dateEdit && dateEdit.IsKeyboardFocusWithin)
            {
                if (dateEdit == deInvoiceDate)
                    ViewModel.ApplyInvoiceDate(e.NewValue as DateTime?);
                else if (dateEdit == deDueDate)
                    ViewModel.ApplyDueDate(e.NewValue as DateTime?);
                else if (dateEdit == deCpDate)
                    ViewModel.ApplyCpDate(e.NewValue as DateTime?);
                else if (dateEdit == deBlDate)
                    ViewModel.ApplyBlDate(e.NewValue as DateTime?);
            }
        }
        #endregion
        
        #region ArApType ComboBoxEdit event handler
        /// <summary>
        /// The event that value changed of ArApType combobox edit.
        /// </summary>
        private void CbArApType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The same keyboard-focus guard: only a user choice changes the AR/AP type.
            if (sender is ArApTypeComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
            {
                ViewModel.ChangeArApType((ArApType)e.NewValue);
            }
        }
        #endregion

        #region VesselEdit event handler
        /// <summary>
        /// The event that value changed of Vessel edit.
        /// </summary>
        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Pushes the typed value to the source immediately while the user edits. Programmatic
            // changes are not pushed.
            if (veVessel.IsKeyboardFocusWithin)
                veVessel.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }

        /// <summary>
        /// The event that vessel is changed.
        /// </summary>
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            var vesselName = e.NewValue as string;
            if (vesselName != null)
                ViewModel.ApplyVesselName(vesselName);
            else if (e.NewValue is VesselItem vesselItem)
                ViewModel.ApplyVesselId(vesselItem.Id);

            // Focus advances only once the vessel resolves to an id. A free-text name leaves the
            // cursor in the field.
            if (ViewModel.Soa.VesselId.HasValue)
                MoveFocusNext(veVessel);
        }

        /// <summary>
        /// The event that a new vessel information is inputted.
        /// </summary>
        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            var newVessel = veVessel.GetVesselInformation();
            OpenVesselDialog(newVessel, true, false);
        }

        /// <summary>
        /// The event that the current vessel information is edited.
        /// </summary>
        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog(ViewModel.GetSelectedVesselData(), false, false);
        }

        /// <summary>
        /// The event that the current vessel information can be viewed.
        /// </summary>
        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog(ViewModel.GetSelectedVesselData(), false, true);
        }

        /// <summary>
        /// The event that the current vessel information is cleared.
        /// </summary>
        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            ViewModel.ApplyVesselId(null);
        }

        /// <summary>
        /// When vessel list button clicked
        /// </summary>
        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            var vesselList = DialogExtension.ShowWaiting(window, () =>
                new VesselListWindow(window.GetWindowPosition(WindowStartupLocation.CenterOwner), true));
            vesselList.ShowDialog(() => ViewModel.ApplyVesselId(vesselList.SelectedVesselId));

            // After the list dialog, a typed name without an id is enough to advance focus.
            if (ViewModel.Soa.VesselId.HasValue || !string.IsNullOrEmpty(ViewModel.Soa.Vessel.Name))
                MoveFocusNext(veVessel);
        }

        /// <summary>
        /// Open vessel dialog.
        /// </summary>
        /// <param name="vessel">Information of selected vessel.</param>
        /// <param name="isNew">Whether it is a new vessel.</param>
        /// <param name="isReadOnly">Whether information is only shown.</param>
        private void OpenVesselDialog(VesselData vessel, bool isNew, bool isReadOnly)
        {
            var dialog = new VesselDialog(window.GetWindowPosition(), vessel, isReadOnly);

            dialog.ShowDialog(() =>
            {
                // Detail mode shows the vessel only, so nothing is applied from a read-only
                // dialog.
                if (!isReadOnly)
                    ViewModel.ApplyVesselId(dialog.vesselId);
            });

            if (ViewModel.Soa.VesselId.HasValue || !string.IsNullOrEmpty(ViewModel.Soa.Vessel.Name))
                MoveFocusNext(veVessel);
        }
        #endregion
        
        #region WorkbookListEdit Event Handler
        
        /// <summary>
        /// Refresh linked operation workbook information.
        /// </summary>
        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.UpdateWorkbookAndContractInfo();
        }
        
        /// <summary>
        /// The event that the record is added into the list.
        /// </summary>
        private void WleWorkbookInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.AddRowInWorkbookInfoList(wleWorkbookInfo.GetListSource());
        }

        /// <summary>
        /// The event that the record is deleted from the list.
        /// </summary>
        private void WleWorkbookInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.DeleteRowInWorkbookInfoList(wleWorkbookInfo.GetListSource(), wleWorkbookInfo.FocusedIndex);
        }

        /// <summary>
        /// The event that focus next element.
        /// </summary>
        private void WleWorkbookInfo_NextFocus()
        {
            // Leaving the list forward or backward wraps to the tab's first or last element.
            FocusTabFirstElement();
        }

        /// <summary>
        /// The event that focus previous element.
        /// </summary>
        private void WleWorkbookInfo_PrevFocus()
        {
            FocusTabLastElement();
        }

        /// <summary>
        /// The event that Operation information(WorkbookInfo) is changed.
        /// </summary>
        private void WleWorkbookInfo_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is WorkbookListEdit workbookListEdit)
            {
                ViewModel.ApplyWorkbookInfo(workbookListEdit.GetListSource(), e.NewValue as OperationWorkbookInfo, null);
            }
        }

        /// <summary>
        /// The event that Operation information list is clicked.
        /// </summary>
        private void WleWorkbookInfo_WorkbookListClick(object sender, EventArgs e)
        {
            var listEdit = sender as WorkbookListEdit;
            SheetType? sheetType = null;

            if (listEdit == null)
                return;
        
            WindowPosition windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);

            // An AP SOA limits the operation list to TCsoa sheets. Otherwise sheetType stays null
            // and no sheet type is requested.
            if (ViewModel.Soa.ArApType == ArApType.Ap)
            {
                sheetType = SheetType.TCsoa;
            }

            var contractInfo = new ContractInfo();
            
            // Show an operation list window
            var operationListWindow = DialogExtension.ShowWaiting(window, () =>
            {
                var listWindow = new OperationListWindow(windowPosition, sheetType,
                    ViewModel.Soa.Vessel.Name, ViewModel.Soa.Owner.AccountName, contractInfo, true, true);

                listWindow.SetEditActionLog("Soa.SoaOperationListWindow.Open");
                return listWindow;
            });
            
            operationListWindow.ShowDialog(() =>
            {
                // Runs only when the dialog confirms, and Result must then hold an
                // OperationWorkbookInfo.
                var workbook = (OperationWorkbookInfo)operationListWindow.Result.Value;
                var selectedSheetType = operationListWindow.SheetType;

                ViewModel.ApplyWorkbookInfo(listEdit.GetListSource(), workbook, selectedSheetType);
            });
        }

        #endregion

        #region ContractListEdit Event Handler
        /// <summary>
        /// On next focus requested for contract info.
        /// </summary>
        private void CleContractInfo_NextFocus()
        {
            FocusTabFirstElement();
        }

        /// <summary>
        /// On prev focus requested for contract info.
        /// </summary>
        private void CleContractInfo_PrevFocus()
        {
            FocusTabLastElement();
        }

        /// <summary>
        /// Refresh linked contract information.
        /// </summary>
        private void BtnRefreshContract_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.UpdateContractInfo();
        }

        /// <summary>
        /// The event that the record is added into the list.
        /// </summary>
        private void CleContractInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.AddRowInContractInfoList(cleContractInfo.GetListSource());
        }

        /// <summary>
        /// The event that the record is deleted from the list.
        /// </summary>
        private void CleContractInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.DeleteRowInContractInfoList(cleContractInfo.GetListSource(), cleContractInfo.FocusedIndex);
        }

        /// <summary>
        /// The event that details contract button is clicked.
        /// </summary>
        private void CleContractInfo_DetailClick(object sender, EventArgs e)
        {
            if (!(sender is ContractListEdit listEdit))
                return;
            
            var contractInfo = ViewModel.Soa.ContractInfos.GetSelectedContractInfo(listEdit.GetListSource(), listEdit.FocusedIndex);

            var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);
            int? contractId = contractInfo.ContractId;

            // A selected row without a contract id opens nothing.
            if (!contractId.HasValue)
                return;

            // An already open window for this contract is activated instead of opening a second
            // one.
            var openedWindow = PortalWindow.GetContractBaseWindow(contractId.Value, false);

            if (openedWindow == null)
            {
                PortalWindow.GetWindow().CreateContractWindow(ContractType.VoyageCharter,
                    contractId.Value, !ViewModel.IsEditable, windowPosition)?.Show();
                return;
            }

            openedWindow.ActivateWindow(false);
        }

        /// <summary>
        /// The event that contract list button is clicked
        /// </summary>
        private void CleContractInfo_ContractListClick(object sender, EventArgs e)
        {
            var listEdit = sender as ContractListEdit;
            ContractInfo selectedContractInfo = null;
            bool isChanged = false;

            if (listEdit == null)
                return;

            var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);
            // An AR SOA lists owner contracts and any other type lists charterer contracts.
            var contractCharterType = ViewModel.Soa.ArApType == ArApType.Ar
                ? ContractCharterType.Owner
                : ContractCharterType.Charterer;
            
            // Show a contract list window
            var contractListWindow = DialogExtension.ShowWaiting(window, () =>
            {
                var listWindow = new ContractListWindow(windowPosition, ContractType.Master,
                    contractCharterType, true, true);

                listWindow.SetEditActionLog("Soa.ContractListWindow.Open");
                return listWindow;
            });
            
            contractListWindow.ShowDialog(() =>
            {
                selectedContractInfo = contractListWindow.SelectedContractInfo;
                var contractType = contractListWindow.ContractType;

                // Confirming with no selection leaves the contract list unchanged.
                if (selectedContractInfo == null)
                    return;

                ViewModel.ApplyContractInfo(listEdit.GetListSource(), selectedContractInfo, contractType, listEdit.FocusedIndex);
                isChanged = true;
            });

            // Contract data is copied into the SOA only after a contract was applied in the dialog
            // and the user agrees.
            if (isChanged && selectedContractInfo != null &&
                MessageDialog.ShowQuestion(this, ""))
                ViewModel.ApplyContractData(selectedContractInfo);
        }
        #endregion

        #region Laytime
        /// <summary>
        /// Import laytime data from operation.
        /// </summary>
        private void BtnImportLaytime_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportOperationData(FreightSoaImportMode.Laytime);
        }

        /// <summary>
        /// It raise Add button click event of RibbonBar.
        /// </summary>
        private void BtnAddLaytime_ItemClick(object sender, ItemClickEventArgs e)
        {
            KeepLaytimeCardExpanded(() =>
            {
                ViewModel.GetNewLaytimeViewItem();
            });
            // The new laytime is expected as the last view item. Last throws if the collection is
            // empty.
            gcLaytime.CurrentItem = ViewModel.LaytimeViewItems.Last();
            // Scrolls to the end so the new card is brought into view.
            svLaytime.ScrollToEnd();
        }

        /// <summary>
        /// It raise Expand button click event of RibbonBar.
        /// </summary>
        private void BtnExpandLaytime_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvLaytime.ExpandAllCards();
        }

        /// <summary>
        /// It raise Collapse button click event of RibbonBar.
        /// </summary>
        private void BtnCollapseLaytime_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvLaytime.CollapseAllCards();
        }

        /// <summary>
        /// Delete the laytime after confirmation.
        /// </summary>
        private void DeleteLaytime(FreightSoaLaytime laytime)
        {
            // The laytime is removed inside the expansion keeper, so the remaining cards keep
            // their state.
            if (MessageDialog.ShowQuestion(this, "General.QDIT1_Message_DeleteCurrentRow"))
                KeepLaytimeCardExpanded(() => ViewModel.DeleteLaytime(laytime));
        }

        /// <summary>
        /// Keep the cards expanded or collapsed as they were before the collection is updated.
        /// </summary>
        /// <param name="action">The action that the collection is updated.</param>
        private void KeepLaytimeCardExpanded(Action action)
        {
            // Get whether the card of each item in the collection is expanded.
            List<(bool isExpanded, FreightSoaLaytime laytime)> expandedItems = new List<(bool isExpanded, FreightSoaLaytime laytime)>();
            // Snapshot each card's expanded state, keyed by its FreightSoaLaytime instance rather
            // than by index. Moves, inserts and deletes shift indices, but the same laytime must
            // keep its state.
            foreach (var laytimeItem in ViewModel.LaytimeViewItems)
            {
                int index = ViewModel.LaytimeViewItems.IndexOf(laytimeItem);
                int rowHandle = gcLaytime.GetRowHandleByListIndex(index);
                bool isExpanded = cvLaytime.IsCardExpanded(rowHandle);

                expandedItems.Add((isExpanded, laytimeItem.Laytime));
            }
            
            // The collection change runs between the snapshot and the restore. Any row handle
            // taken before this line may point to a different card afterwards.
            action();
            
            // Expand the cards that were expanded or are new, and collapse the others.
            foreach (var laytimeItem in ViewModel.LaytimeViewItems)
            {
                int index = ViewModel.LaytimeViewItems.IndexOf(laytimeItem);
                int rowHandle = gcLaytime.GetRowHandleByListIndex(index);
                // A laytime that was not in the snapshot yields the default tuple (false, null).
                // The null laytime marks it as new, and new cards are expanded.
                var expandedItem = expandedItems.SingleOrDefault(i => i.laytime == laytimeItem.Laytime);

                // Check if the card is expanded.
                if (expandedItem.isExpanded || expandedItem.laytime == null)
                    cvLaytime.ExpandCard(rowHandle);
                else
                    cvLaytime.CollapseCard(rowHandle);
            }
        }
        #endregion

        #region Voyage
        /// <summary>
        /// The event that Laytime information edit button is clicked.
        /// </summary>
        private void CcLaytime_LaytimeButtonClick(object sender, EventArgs e)
        {
            var selectedLaytime = gcLaytime.CurrentItem as FreightSoaLaytimeViewItem;
            if (selectedLaytime == null)
                return;

            VoyageSheet voyage =
                ViewModel.VoyageSheet;

            var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);

            // Find voyage port from index.
            var voyagePorts = voyage.Itinerary.VoyagePorts;
            // Relies on the laytime view items and the voyage ports being in the same order,
            // matched by position. An index outside the voyage port list throws.
            VoyagePortItem voyagePort = voyagePorts[ViewModel.LaytimeViewItems.IndexOf(selectedLaytime)];
            // The port's own index in the list is what the laytime window is opened at.
            int viewingVoyagePortIndex = voyagePorts.IndexOf(voyagePort);
            
            // Show a laytime window
            var laytimeWindow = new LaytimeWindow(null, voyage, viewingVoyagePortIndex, null,
                windowPosition, null, null, isEditMode: true, saveConfig: false);

            // The window opens in edit mode, but this flag makes it read-only when the SOA itself
            // cannot be edited.
            laytimeWindow.IsReadOnly = !ViewModel.IsEditable;

            laytimeWindow.ShowDialog(() =>
            {
                // The window's result is cast directly to VoyagePortSection, so it must return
                // that type on confirmation.
                ViewModel.ApplyVoyagePortSection((VoyagePortSection)laytimeWindow.Result.Value);
            });
        }

        /// <summary>
        /// The event that value of laytime controller changed.
        /// </summary>
        private void CcLaytime_ValueChanged(object sender, bool updateStatus)
        {
            ViewModel.UpdateLaytimeGrid(updateStatus);
        }
        #endregion

        #region Other
        /// <summary>
        /// The event that custom unbound column data is changed.
        /// </summary>
        private void GcOthers_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Only the unbound rate column is computed here. All other columns bind to SoaOther
            // directly.
            if (e.Column != gcOtherRate)
                return;

            // The row can be absent or of another type during grid refreshes. In that case the
            // event is ignored.
            if (!(gcOthers.GetRowByListIndex(e.ListSourceRowIndex) is SoaOther row))
                return;

            if (e.IsGetData)
            {
                // Get input mode
                if (row.InputMode == SoaOtherRateInputMode.Amount)
                {
                    e.Value = row.Rate;
                    return;
                }

                // Example: Vat 10 and Amount 500 display as "10 % 500". Any input mode other than
                // Amount or Rate leaves e.Value unset.
                if (row.InputMode == SoaOtherRateInputMode.Rate)
                    e.Value = string.Format("{0} % {1}", row.Vat, row.Amount);
            }
            else if (e.IsSetData)
            {
                // Failures while parsing or applying an edited rate are logged and swallowed, so a
                // bad entry cannot raise out of the grid's unbound data pipeline.
                try
                {
                    SetOtherRateCellValue(row, e);
                }
                catch (Exception exception)
                {
                    Logger.Error(MethodInfo.GetCurrentMethod(), exception);
                }
            }
        }

        /// <summary>
        /// The PreviewKeyDown event processing of the other grid.
        /// </summary>
        private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            // Enter while editing the amount jumps straight to the rate column instead of the
            // grid's default navigation.
            if (key == Key.Enter && tvOthers.ActiveEditor != null)
            {
                if (gcOthers.CurrentColumn == gcOtherAmount)
                {
                    e.Handled = true;
                    gcOthers.CurrentColumn = gcOtherRate;
                }
            }
            else if (IsDeleteCondition(e, tvOthers) &&
                     (gcOthers.CurrentColumn == gcOtherItem ||
                      gcOthers.CurrentColumn == gcOtherAmount ||
                      gcOthers.CurrentColumn == gcOtherVat))
            {
                gcOthers.SetFocusedRowCellValue((GridColumn)gcOthers.CurrentColumn, null);
                // The rate column is unbound and derived from the row, so the row is refreshed to
                // redisplay it after a cell is cleared.
                gcOthers.RefreshRow(tvOthers.FocusedRowHandle);
                e.Handled = true;
            }

            // Keys not handled above go to the grid's own navigation. Leaving the grid from its
            // ends wraps focus to the tab's last or first element.
            if (!e.Handled)
                tvOthers.DoEvents(e, () => FocusTabLastElement(), () => FocusTabFirstElement());
        }

        /// <summary>
        /// The event that cell value is changed.
        /// </summary>
        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Add or delete VAT case
            if (e.Column == gcOtherRateInputMode)
            {
                // Changing the input mode adds or removes the VAT case in the view model,
                // identified by the row's list index.
                ViewModel.ApplyRateInputMode(gcOthers.GetListIndexByRowHandle(e.RowHandle));
            }
            // Update unless RATE is changed
            else if (e.Column != gcOtherRate)
            {
                ViewModel.Recalculate();
            }
        }
        #endregion

        #region Payment
        /// <summary>
        /// The event that the checked button is changed.
        /// </summary>
        private void RbUseReservation_Click(object sender, RoutedEventArgs e)
        {
            bool useReservation = this.ViewModel.Payment.UseReservation;
            // The two radio buttons share this handler. The enable button means true and the
            // disable button means false.
            bool isEnabled = sender == rbReservationEnable;

            // Applied only on a real change, so re-clicking the checked button does nothing.
            if (useReservation != isEnabled)
                this.ViewModel.ApplyUseReservation(isEnabled);
        }

        /// <summary>
        /// It raises the EditValue change event of Reservation PercentEdit instance.
        /// </summary>
        private void SePercentReservation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!sePercentReservation.IsKeyboardFocusWithin)
                return;

            ViewModel.ApplyPercentReservation(e.NewValue as double?);
        }

        /// <summary>
        /// The process when the user clicks the key in the Reservation PercentEdit instance.
        /// </summary>
        private void SePercentReservation_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            // Enter and Tab leave the field, wrapping to the tab's last or first element at its
            // ends.
            if (key == Key.Enter || key == Key.Tab)
                sePercentReservation.OnTabKeyDown(e, () => FocusTabLastElement(), () => FocusTabFirstElement());
        }

        /// <summary>
        /// It raises the EditValue change event of Reservation LumpSumEdit instance.
        /// </summary>
        private void SeLumpsumReservation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!seLumpsumReservation.IsKeyboardFocusWithin)
                return;

            ViewModel.ApplyPercentReservation(e.NewValue as double?);
        }

        /// <summary>
        /// The process when the user clicks the key in the Reservation LumpSumEdit instance.
        /// </summary>
        private void SeLumpsumReservation_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            
            if (key == Key.Enter || key == Key.Tab)
                sePercentReservation.OnTabKeyDown(e, () => FocusTabLastElement(), () => FocusTabFirstElement());
        }

        /// <summary>
        /// It Treat the EditValue changed event of <see cref="CommissionRateTypeComboBoxEdit"/> instance.
        /// </summary>
        private void CbeReservationType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeReservationType.IsKeyboardFocusWithin)
                return;
            
            var newValue = (CommissionRateType)e.NewValue;

            ViewModel.ApplyReservationType(newValue);

            // After the reservation type changes, focus goes to the input that matches the new
            // type.
            if (newValue == CommissionRateType.LumpSum)
                seLumpsumReservation.FocusInputElement();
            else if (newValue == CommissionRateType.Percentage)
                sePercentReservation.FocusInputElement();
        }
        #endregion

        #region Shipment
        /// <summary>
        /// It raise Add button click event of RibbonBar.
        /// </summary>
        private void BtnAddShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            gcShipment.CurrentItem = ViewModel.GetNewShipment();
            svShipment.ScrollToEnd();
        }

        /// <summary>
        /// Import shipment data from operation.
        /// </summary>
        private void BtnImportShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportOperationData(FreightSoaImportMode.Shipment);
        }

        /// <summary>
        /// It raises Expand button click event of RibbonBar.
        /// </summary>
        private void BtnExpandShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvShipment.ExpandAllCards();
        }

        /// <summary>
        /// It raises Collapse button click event of RibbonBar.
        /// </summary>
        private void BtnCollapseShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            cvShipment.CollapseAllCards();
        }

        /// <summary>
        /// Delete the shipment after confirmation.
        /// </summary>
        private void DeleteShipment(FreightSoaShipment shipment)
        {
            if (MessageDialog.ShowQuestion(this, "General.QDIT1_Message_DeleteCurrentRow"))
                ViewModel.DeleteShipment(shipment);
        }
        #endregion

        #region Controller event
        /// <summary>
        /// It processes the EditValueChanged event of <see cref="PercentSpinEdit"/> instance
        /// when the sum of address commission rate has been changed.
        /// </summary>
        /// <param name="sender">The <see cref="PercentSpinEdit"/> instance.</param>
        private void CcShipment_ShipmentAddCommRateChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only user edits made inside a shipment card are applied. The card's data context
            // supplies the shipment.
            if (sender is SpinEdit pe && pe.IsKeyboardFocusWithin &&
                pe.DataContext is FreightSoaShipment shipment)
                ViewModel.ApplyShipmentAddCommRate(shipment, e.NewValue as double?);
        }

        /// <summary>
        /// It processes the EditValueChanged event of <see cref="PercentSpinEdit"/> instance
        /// when the shipment freight vat rate has been changed.
        /// </summary>
        /// <param name="sender">The <see cref="PercentSpinEdit"/> instance.</param>
        private void CcShipment_ShipmentFreightVatRateChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SpinEdit pe && pe.IsKeyboardFocusWithin &&
                pe.DataContext is FreightSoaShipment shipment)
                ViewModel.ApplyShipmentFreightVatRate(shipment, e.NewValue as double?);
        }

        /// <summary>
        /// The event that value of CcShipment is changed.
        /// </summary>
        private void CcShipment_ValueChanged(object sender, EventArgs e)
        {
            this.ViewModel.Recalculate();
        }
        #endregion
    }
}
