/*
 * Code-behind for the operation expense page, which holds an amount list and a payment list and
 * moves keyboard focus between them. Down, Enter or Tab in the amount list send focus to the
 * payment list's tree view. Up or Shift+Tab in the payment list send it back, so the two lists act
 * as one form.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    /// <summary>
    /// OperationExpensePageControl.xaml 的交互逻辑
    /// </summary>
    public partial class OperationExpensePageControl : UserControl
    {
        /// <summary>
        /// Bindable read-only flag for the page; it defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(OperationExpensePageControl), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get => (bool)this.GetValue(IsReadOnlyProperty);
            set => this.SetValue(IsReadOnlyProperty, value);
        }

        public OperationExpensePageControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Puts focus into the amount list's tree view, the first of the two lists.
        /// </summary>
        public void SetFocus()
        {
            UcAmountList.TvTreeView.Focus();
        }

        private void UcAmountList_FocusChanged(object sender, KeyEventArgs e)
        {
            // Tab counts as forward unless the modifiers are exactly Shift, so Ctrl+Tab also moves
            // to the payment list.
            if (e.Key == Key.Down
                || e.Key == Key.Enter
                || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift))
            {
                UcAmountList.MoveFocusTo(UcPaymentList.TvTreeView, null);
            }
        }

        private void UcPaymentList_FocusChanged(object sender, KeyEventArgs e)
        {
            // Only Shift alone counts as backward, so Ctrl+Shift+Tab does not return to the amount
            // list.
            if (e.Key == Key.Up
                || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift))
            {
                UcPaymentList.MoveFocusTo(UcAmountList.TvTreeView, null);
            }
        }
    }
}
