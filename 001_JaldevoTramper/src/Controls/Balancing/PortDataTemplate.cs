/*
 * Builds a port cell's template in code: a DockPanel with a LocationButton docked right and a
 * TextBlock showing the cell's location by name. The button is enabled only while the row's port
 * is not locked, through a private converter that inverts IsPortLockedConverter. Clicking it
 * raises NewLocationOpening with the selector window type and the cell's row, so the owner can
 * open the selector.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// The template of a port cell: the cell's location, and a location button that asks for a new
    /// location to be chosen in the selector window.
    /// </summary>
    public class PortDataTemplate : DataTemplate
    {
        public PortDataTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(DockPanel));

            var button = new FrameworkElementFactory(typeof(LocationButton));
            // The button is appended before the text so that the text, as the DockPanel's last
            // child, fills the space left of the button.
            button.SetValue(DockPanel.DockProperty, Dock.Right);
            // A binding with no path passes the whole DataContext, the grid cell data or the row,
            // which the locked converter unwraps itself.
            button.SetBinding(UIElement.IsEnabledProperty, new Binding { Converter = new IsPortUnlockedConverter() });
            // Every button made from this template reports its clicks to this one template
            // instance.
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(LocationButton_Click));
            panel.AppendChild(button);

            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            // Binds the cell's Value; a port shows its name, null shows an empty text and anything
            // else its ToString.
            text.SetBinding(TextBlock.TextProperty, new Binding(nameof(GridColumnData.Value)) { Converter = new ReplaceIdConverter() });
            panel.AppendChild(text);

            VisualTree = panel;
        }

        /// <summary>
        /// The window type that selects a location.
        /// </summary>
        public Type LocationSelectorWindow { get; set; }

        public event NewLocationOpeningEventHandler NewLocationOpening;

        private void LocationButton_Click(object sender, RoutedEventArgs e)
        {
            var cell = (sender as FrameworkElement)?.DataContext;
            // Grid cell data is unwrapped to its row; any other DataContext is passed on
            // unchanged.
            var row = cell is GridColumnData data ? data.Row : cell;
            // Nothing happens when no handler is attached.
            NewLocationOpening?.Invoke(sender, new NewLocationOpeningEventArgs(LocationSelectorWindow, row));
        }

        private sealed class IsPortUnlockedConverter : IValueConverter
        {
            private readonly IsPortLockedConverter isPortLocked = new IsPortLockedConverter();

            /// <summary>
            /// IsPortLockedConverter always returns a bool, so the cast holds.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
                !(bool)isPortLocked.Convert(value, targetType, parameter, culture);

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => Binding.DoNothing;
        }
    }
}
