/*
 * Shows the AntiPiracyTypes values in one combo box. Its selection is bound both ways to the
 * control's own AntiPiracyType property, so picking an item sets the property and a value set from
 * outside selects that item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The anti-piracy settings of a sheet.
    /// </summary>
    public class AntiPiracy : UserControl
    {
        public AntiPiracy()
        {
            var options = new ComboBox { ItemsSource = Enum.GetValues(typeof(AntiPiracyTypes)) };
            // Source = this binds to the control itself, not to its DataContext.
            options.SetBinding(Selector.SelectedItemProperty, new Binding(nameof(AntiPiracyType)) { Source = this, Mode = BindingMode.TwoWay });
            Content = options;
        }

        /// <summary>
        /// The default is null, so nothing is selected at first.
        /// </summary>
        public static readonly DependencyProperty AntiPiracyTypeProperty = DependencyProperty.Register(
            nameof(AntiPiracyType), typeof(AntiPiracyTypes?), typeof(AntiPiracy), new PropertyMetadata(null));

        /// <summary>
        /// The chosen option; null when none is chosen.
        /// </summary>
        public AntiPiracyTypes? AntiPiracyType
        {
            get => (AntiPiracyTypes?)GetValue(AntiPiracyTypeProperty);
            set => SetValue(AntiPiracyTypeProperty, value);
        }
    }
}
