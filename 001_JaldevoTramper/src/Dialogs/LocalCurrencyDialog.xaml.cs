/*
 * Edits a LocalCurrency bound as the window's DataContext, and the LocalCurrency property always
 * reads whatever object is currently bound there. The exchange rate can be typed directly or as
 * its inverse, and both editors write to the same ExchangeRate property. Read-only mode locks the
 * editors, hides OK and Clear, and leaves Cancel as the only action. Return steps focus to the
 * next field, and Escape or Cancel closes with a false result.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class LocalCurrencyDialog : BaseWindow
    {
        public LocalCurrency LocalCurrency => (LocalCurrency)DataContext;

        public LocalCurrencyDialog(LocalCurrency localCurrency, WindowPosition windowPosition, bool isReadOnly = false)
        {
            // Set before InitializeComponent so the bindings resolve against this object as soon
            // as they are created.
            DataContext = localCurrency;

            InitializeComponent();

            WindowPosition.ChangeWindow(windowPosition, this);

            if (isReadOnly)
            {
                teLocalCurrencyName.IsReadOnly = true;
                BtnOk.Visibility = Visibility.Collapsed;
                BtnClear.Visibility = Visibility.Collapsed;
                seExchangeRate.IsReadOnly = true;
                seLocalExchangeRate.IsReadOnly = true;
                BtnCancel.Focus();
            }
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (!teLocalCurrencyName.IsReadOnly)
            {
                teLocalCurrencyName.Focus();
            }
            else
            {
                BtnCancel.Focus();
            }
        }

        private void StackPanel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            if (key == Key.Return)
            {
                // Return moves focus instead of triggering any default action, and marking it
                // handled stops it from travelling further.
                if (Keyboard.FocusedElement is UIElement focusElement)
                {
                    focusElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                e.Handled = true;
            }
        }

        private void SeExchangeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes the user makes while this editor has keyboard focus are applied, and
            // value changes arriving any other way are ignored.
            if (!seExchangeRate.IsKeyboardFocusWithin)
                return;

            LocalCurrency.ExchangeRate = (double?)e.NewValue;
        }

        private void SeLocalExchangeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!seLocalExchangeRate.IsKeyboardFocusWithin)
                return;

            var localExchangeRate = (double?)e.NewValue;
            // The typed value is inverted, so 4 becomes 0.25, while 0, negative values and null
            // (null > 0 is false) pass through unchanged.
            double? exchangeRate = localExchangeRate > 0 ? 1 / localExchangeRate : localExchangeRate;

            LocalCurrency.ExchangeRate = exchangeRate;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void BaseWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Escape)
            {
                DialogResult = false;
            }
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clear swaps in a fresh object, so after OK the caller must read LocalCurrency rather
            // than keep the instance it passed in.
            DataContext = new LocalCurrency();
        }
    }
}
