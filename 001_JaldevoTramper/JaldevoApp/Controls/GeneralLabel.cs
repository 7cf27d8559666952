/*
 * Setting or binding GeneralText runs a property-changed callback that copies the new value into
 * the label's Content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A label that shows <see cref="GeneralText" />.
    /// </summary>
    public class GeneralLabel : Label
    {
        /// <summary>
        /// The callback fires only when the value changes, so the default null never runs it, and a
        /// Content set directly is not copied back into GeneralText.
        /// </summary>
        public static readonly DependencyProperty GeneralTextProperty = DependencyProperty.Register(
            nameof(GeneralText), typeof(string), typeof(GeneralLabel),
            new PropertyMetadata(null, (d, e) => ((GeneralLabel)d).Content = e.NewValue));

        public string GeneralText
        {
            get => (string)GetValue(GeneralTextProperty);
            set => SetValue(GeneralTextProperty, value);
        }
    }
}
