/*
 * Adds a bindable read-only flag, false by default, to the payer account editor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class PayerAccountEdit : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so that XAML can bind, style or animate it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(PayerAccountEdit), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }
    }
}
