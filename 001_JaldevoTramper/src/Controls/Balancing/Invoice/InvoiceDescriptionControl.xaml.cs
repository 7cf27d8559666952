/*
 * Code-behind for the invoice description panel, which relays editor events to the InvoiceVM found
 * in DataContext and manages keyboard focus between editors. Pressing Enter in an editor, or
 * closing an editor's popup, moves focus to the next element, so the form can be filled in without
 * Tab. Account, name, number and date changes go to view-model methods chosen by comparing the
 * sender with named editors. Text and date changes are forwarded only when they differ from the
 * model or come from user input.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    ///     Контрол описания счета
    /// </summary>
    public partial class InvoiceDescriptionControl : UserControl
    {
        /// <summary>
        ///     Свойство, только чтение
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly",
            typeof(bool),
            typeof(InvoiceDescriptionControl)
        );

        /// <summary>
        /// One shared request, reused by every handler, that moves focus to the next element in tab
        /// order.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        /// <summary>
        ///     Конструктор
        /// </summary>
        public InvoiceDescriptionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is null when DataContext is not an InvoiceVM, and the handlers below dereference it
        /// directly.
        /// </summary>
        private InvoiceVM ViewModel => DataContext as InvoiceVM;

        /// <summary>
        ///     Свойство, только чтение
        /// </summary>
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is handled, and e.Source is the editor that raised the key, so Enter in
            // any BaseEdit acts like Tab; the event stays unhandled.
            if (e.Key != Key.Return)
                return;

            (e.Source as BaseEdit)?.MoveFocus(nextDirection);
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
                return;

            var popupBaseEdit = sender as PopupBaseEdit;
            // Enter closes the popup only while focus is inside this editor; marking the key
            // handled stops further routing, and focus then advances through
            // PopupEdit_PopupClosed.
            if (popupBaseEdit == null || !popupBaseEdit.IsKeyboardFocusWithin)
                return;

            popupBaseEdit.ClosePopup();
            e.Handled = true;
        }

        private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            // The sender is matched by reference, so account edits other than these two are
            // ignored.
            if (sender == aePayableAccount)
                ViewModel.OnPayerAccountChanged(e.AccountId, e.IsCreatedNewName);
            else if (sender == aeBeneficiaryAccount)
                ViewModel.OnPayeeAccountChanged(e.AccountId, e.IsCreatedNewName);
        }


        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ApplyDuplicatedAccountsIdEventArgs e)
        {
            ViewModel.OnApplyDuplicatedAccountId(e.AccountName, e.UnifiedAccountId, e.ReplacedAccountIds);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender == teInvoiceName)
            {
                var invoiceName = teInvoiceName.EditValue as string;
                // An ordinal match with the model skips the rename when the field is left
                // unchanged; two nulls also count as equal.
                if (string.Equals(invoiceName, ViewModel.Model.Invoice.InvoiceName, StringComparison.Ordinal)) return;
                ViewModel.RenameInvoice(invoiceName);
            }
            else if (sender == teInvoiceNumber)
            {
                var invoiceNumber = teInvoiceNumber.EditValue as string;
                if (string.Equals(invoiceNumber, ViewModel.Model.Invoice.InvoiceNumber, StringComparison.Ordinal)) return;
                ViewModel.InvoiceNumberChanged(invoiceNumber);
            }
        }

        private void DateEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes made while keyboard focus is outside the date edit are not forwarded, and a
            // new value that is not a DateTime becomes null.
            if (sender is Jaldevo.App.Controls.DateEdit dateEditSender && dateEditSender.IsKeyboardFocusWithin)
            {
                var result = e.NewValue as DateTime?;
                if (sender == deInvoiceDate)
                    ViewModel.OnInvoiceDateChanged(result);
                else if (sender == deDueDate)
                    ViewModel.OnDueDateChanged(result);
            }
        }
    }
}
