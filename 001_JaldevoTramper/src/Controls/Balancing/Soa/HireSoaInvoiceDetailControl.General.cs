/*
 * Forwards edits from the invoice header fields and the grid-embedded editors to the view model.
 * Most handlers act only while the editor, or the grid view hosting it, holds keyboard focus, so
 * value changes that arrive without focus, such as those pushed in by binding, are ignored.
 * Editors inside grid cells find their owning view and row through GetComponentView and
 * GetComponentRow, which read the cell data from the component's DataContext. The vessel dialog
 * and the vessel list window hook their Saved event so that the vessel editor can get focus back.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Interaction logic for HireSoaInvoiceDetailControl.xaml
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        //DevExpress.Xpf.Editors.ComboBoxEdit.EditValueChanged
        private void CbeBrokerageRateType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Passes only when the combo itself has focus, or when its hosting grid view has focus
            // and is not editing; the new value must also be a CommissionRateType, so a null or
            // other value does nothing.
            if (sender is DevExpress.Xpf.Editors.ComboBoxEdit editor
                && (editor.IsKeyboardFocusWithin
                    || (GetComponentView(editor) is DevExpress.Xpf.Grid.DataViewBase view
                        && view.IsKeyboardFocusWithin
                        && !view.IsEditing))
                && e.NewValue is CommissionRateType rateType)
            {
                ChangeBrokerageRateType(editor, rateType);
            }
        }

        private void ChangeBrokerageRateType(DevExpress.Xpf.Editors.ComboBoxEdit editor, CommissionRateType rateType)
        {
            // Writes the rate type into the focused row's commission rate type cell; if the editor
            // is not inside a grid cell, the view is null and nothing is written.
            var view = GetComponentView(editor);

            view?.SetFocusedRowCellValue(HireSoaInvoiceBrokerageDTO.CommissionRateTypeProperty, rateType);
        }

        //DevExpress.Xpf.Editors.ComboBoxEdit.PopupClosed
        private void CbeBrokerageRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Marks the close as handled, so later handlers on the event's route see it as already
            // processed.
            e.Handled = true;
        }

        /// <summary>
        /// Resolves the owning grid view from the component's kind: a Button bound to cell data
        /// directly or through a ButtonInfo, a PopupBaseEdit bound to cell data, or a
        /// GridRowButtonControl; anything else, null included, gives null.
        /// </summary>
        private DevExpress.Xpf.Grid.DataViewBase GetComponentView(object component)
        {
            // A Button that matches neither DataContext shape falls through to null without trying
            // the later branches.
            if (component is Button button)
            {
                if (button.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData)
                {
                    return cellData.View;
                }
                else if (button.DataContext is DevExpress.Xpf.Editors.ButtonInfo buttonInfo
                    && buttonInfo.DataContext is DevExpress.Xpf.Grid.EditGridCellData buttonCellData)
                {
                    return buttonCellData.View;
                }
            }
            else if (component is PopupBaseEdit editor
                && editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData editorCellData)
            {
                return editorCellData.View;
            }
            else if (component is GridRowButtonControl control)
            {
                return control.View;
            }

            return null;
        }

        /// <summary>
        /// Uses the same dispatch as GetComponentView but returns the row object, so the view and
        /// the row found for one component come from the same cell data.
        /// </summary>
        private object GetComponentRow(object component)
        {
            if (component is Button button)
            {
                if (button.DataContext is DevExpress.Xpf.Grid.EditGridCellData cellData)
                {
                    return cellData.Row;
                }
                else if (button.DataContext is DevExpress.Xpf.Editors.ButtonInfo buttonInfo
                    && buttonInfo.DataContext is DevExpress.Xpf.Grid.EditGridCellData buttonCellData)
                {
                    return buttonCellData.Row;
                }
            }
            else if (component is PopupBaseEdit editor
                && editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData editorCellData)
            {
                return editorCellData.Row;
            }
            else if (component is GridRowButtonControl control)
            {
                return control.Row;
            }

            return null;
        }

        private bool IsDeleteCondition(KeyEventArgs e, DevExpress.Xpf.Grid.DataViewBase view, bool canModify)
        {
            // Example: Backspace while a cell editor is open gives false, so the key is left to
            // the cell's text; a null view counts as not editing.
            return (e.Key == Key.Delete || e.Key == Key.Back)   // 입력 조건
                && !(view?.IsEditing ?? false)                  // 에디팅 중 아닐 때
                && canModify;                                   // 쓰기 기능
        }

        private void GridControl_CurrentItemChanged(object s, CurrentItemChangedEventArgs e)
        {
            // Always passes a one-element array, even when the new current item is null.
            ViewModel.DeliveredDraftCargoQtyChanged(new object[] { e.NewItem });
        }

        private void ChangeWorkbook(PopupBaseEdit editor, int? workbooId, string workbookName)
        {
            if (GetComponentView(editor) is DevExpress.Xpf.Grid.DataViewBase view)
            {
              
            }
        }

        //Jaldevo.App.Controls.GeneralTextEdit.LostFocus
        private void TextEdit_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Each field commits only when its text differs from the stored invoice value, so
            // tabbing through unchanged fields makes no view-model call; a non-string EditValue
            // becomes null and is compared as such.
            if (sender == teInvoiceName)
            {
                string invoiceName = teInvoiceName.EditValue as string;
                if (invoiceName != ViewModel.Data.Invoice.InvoiceName)
                {
                    ViewModel.ChangeInvoiceName(invoiceName);
                }
            }
            else if (sender == teInvoiceNumber)
            {
                string invoiceNumber = teInvoiceNumber.EditValue as string;
                if (invoiceNumber != ViewModel.Data.Invoice.InvoiceNumber)
                {
                    ViewModel.ChangeInvoiceNumber(invoiceNumber);
                }
            }
            else if (sender == teReferenceNumber)
            {
                string refNumber = teReferenceNumber.EditValue as string;
                if (refNumber != ViewModel.Data.Invoice.RefNumber)
                {
                    ViewModel.ChangeReferenceNumber(refNumber);
                }
            }
        }

        //Jaldevo.App.Controls.DateEdit.EditValueChanged
        private void DateEdit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Date changes are forwarded only while the date editor has focus; a cleared date
            // arrives as null through the DateTime? cast, and the returns skip the remaining
            // comparisons.
            if (sender is Jaldevo.App.Controls.DateEdit dateEdit && dateEdit.IsKeyboardFocusWithin)
            {
                if (dateEdit == deInvoiceDate)
                {
                    ViewModel.ChangeInvoiceDate(e.NewValue as DateTime?);
                    return;
                }
                else if (dateEdit == deDueDate)
                {
                    ViewModel.ChangeDueDate(e.NewValue as DateTime?);
                    return;
                }
                else if (dateEdit == deCpDate)
                {
                    ViewModel.ChangeCpDate(e.NewValue as DateTime?);
                }
            }
        }

        //ArApTypeComboBoxEdit(Control/ArApTypeComboBoxEdit.cs).EditValueChanged
        private void CbArApType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is ArApTypeComboBoxEdit combo
                && combo.IsKeyboardFocusWithin)
            {
                // The direct cast requires the new value to be a boxed ArApType, unlike the other
                // handlers, which use as.
                ViewModel.ChangeArApType((ArApType)e.NewValue);
            }
        }

        //DevExpress.Xpf.Editors.ComboBoxEdit.EditValueChanged
        private void VeVessel_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (veVessel.IsKeyboardFocusWithin)
            {
                // Pushes the editor's value to its bound source at once while the user works in
                // the editor, instead of waiting for the binding's own update trigger.
                veVessel.GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        private void VeVessel_VesselChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A string means typed text and is sent as text; a VesselItem means a selection and is
            // applied by its Id. Focus returns to the editor only once the invoice holds a vessel
            // id.
            if (e.NewValue is string text)
            {
                ViewModel.VesselTextChanged(text);
            }
            else if ((e.NewValue as Jaldevo.Tramper.Types.VesselItem) is Jaldevo.Tramper.Types.VesselItem vessel)
            {
                ViewModel.ChangeVessel(vessel.Id);
            }

            if (ViewModel.Data.Invoice.VesselId.HasValue)
            {
                FocusOnEditor(veVessel);
            }
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // The editor's current selection becomes the template for the new vessel.
            var vessel = this.veVessel.SelectedValue;

            this.OpenVesselDialog(vessel, isNew: true, isReadOnly: false);
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            this.OpenVesselDialog(ViewModel.Data.Invoice.Vessel, isNew: false, isReadOnly: false);
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            this.OpenVesselDialog(ViewModel.Data.Invoice.Vessel, isNew: false, isReadOnly: true);
        }

        private void OpenVesselDialog(VesselData vessel, bool isNew, bool isReadOnly)
        {
            // The same dialog serves add, edit and detail; isReadOnly separates detail from edit,
            // and add gets a new vessel that keeps only the editor's name.
            var dialog = VesselDialog.Show(this.window, isNew ? vessel?.NewVessel() : vessel, isReadOnly);
            // Removing the handler before adding it leaves a single Saved subscription, even if
            // this block runs more than once for the same dialog.
            dialog.ShowWaiting(() =>
            {
                dialog.Saved -= OnSaved;
                dialog.Saved += OnSaved;
            });

            int? originId = ViewModel.Data.Invoice.VesselId;

            // Focus goes back to the vessel editor when the invoice already has a vessel id or a
            // non-empty vessel name.
            if (originId != null
                || !string.IsNullOrEmpty(ViewModel.Data.Invoice.Vessel.Name))
            {
                FocusOnEditor(this.veVessel);
            }

            // The local function captures the dialog and refocuses the editor only when the
            // dialog's ViewData is null after saving.
            void OnSaved()
            {
                if (dialog.ViewData == null)
                {
                    FocusOnEditor(this.veVessel);
                }
            }
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // Clearing the vessel hands a null id to the view model.
            ViewModel.ChangeVessel(null);
        }

        //Jaldevo.App.Controls.ListCommandButton.Click
        private void BtnVesselList_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The list window is opened inside the owner window's ShowWaiting, and its Saved event
            // is hooked with the same remove-then-add pattern.
            var vesselList = this.window.ShowWaiting(() => VesselListWindow.Show(this.window));
            vesselList.ShowWaiting(() =>
            {
                vesselList.Saved -= OnSaved;
                vesselList.Saved += OnSaved;
            });

            int? originId = ViewModel.Data.Invoice.VesselId;

            if (originId != null
                || !string.IsNullOrEmpty(ViewModel.Data.Invoice.Vessel.Name))
            {
                FocusOnEditor(this.veVessel);
            }

            void OnSaved()
            {
                // Unlike the vessel dialog's handler, this one refocuses the editor after every
                // save.
                FocusOnEditor(this.veVessel);
            }
        }

        //DevExpress.Xpf.Editors.ComboBoxEdit.EditValueChanged
        private void CbeDelivery_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is PortDeliveryConditionComboBoxEdit combo
                && combo.IsKeyboardFocusWithin)
            {
                // The delivery condition is passed as a string; a non-string value arrives as
                // null.
                ViewModel.ChangeDelivery(e.NewValue as string);
            }
        }

        //DevExpress.Xpf.Editors.ComboBoxEdit.EditValueChanged
        private void CbeRedelivery_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is PortRedeliveryConditionComboBoxEdit combo
                && combo.IsKeyboardFocusWithin)
            {
                // The redelivery condition goes through the same string cast as delivery.
                ViewModel.ChangeRedelivery(e.NewValue as string);
            }
        }

        //Jaldevo.App.Controls.PortEdit.PortChanged
        private void PortEdit_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Uses the same focus rule as the brokerage rate type combo; a value that is not an
            // IPort reaches OnPortChanged as null.
            if (sender is PortEdit editor
                && (editor.IsKeyboardFocusWithin
                    || (GetComponentView(editor) is DevExpress.Xpf.Grid.DataViewBase view
                        && view.IsKeyboardFocusWithin
                        && !view.IsEditing)))
            {
                OnPortChanged(editor, e.NewValue as Jaldevo.Types.IPort);
            }
        }
    }
}
