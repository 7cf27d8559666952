/*
 * Adds a bindable read-only flag, false by default, to the payee account editor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class PayeeAccountEdit : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so that XAML can bind, style or animate it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(PayeeAccountEdit), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }
    }
}
