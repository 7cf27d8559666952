/*
 * Edits an OperationCalendar through bindings on the dialog itself, which is its own DataContext.
 * The two radio buttons mirror Status, and the choice is written back only on OK. Return moves
 * focus forward, first closing an open popup editor, and closing the date popup also moves focus
 * on.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class EditOperationCalendarDialog : BaseWindow
    {
        public OperationCalendar Calendar { get; set; }

        /// <summary>
        /// A single shared request, reused by every focus move below.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        public EditOperationCalendarDialog(WindowPosition windowPosition, OperationCalendar calendar)
        {
            WindowPosition.ChangeWindow(windowPosition, this);

            Calendar = calendar;
            DataContext = this;

            InitializeComponent();

            if (calendar.Status == OperationCalendarStatus.Custom)
                rbCustom.IsChecked = true;
            else
                rbDefault.IsChecked = true;
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Closes without setting DialogResult, so a modal ShowDialog call returns false.
                Close();
            }
        }

        private void Edit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            if (key == Key.Return)
            {
                var edit = e.Source as BaseEdit;

                if (edit == null)
                    return;

                // Return inside a popup editor only closes the popup, and DeDueDate_PopupClosed
                // then moves the focus forward.
                if (sender is PopupBaseEdit popup && popup.IsKeyboardFocusWithin)
                {
                    popup.ClosePopup();
                    e.Handled = true;
                    return;
                }

                // Not marked handled, so the key press continues to later handlers.
                edit.MoveFocus(nextDirection);
            }
        }

        private void DeDueDate_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Status changes only here, so Cancel leaves it as it was.
            Calendar.Status = rbCustom.IsChecked == true ? OperationCalendarStatus.Custom : OperationCalendarStatus.Default;
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
