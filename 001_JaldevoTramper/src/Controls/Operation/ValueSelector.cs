/*
 * An items control that adds three dependency properties, Value, MaskUseAsDisplayFormat and
 * ShowBorder, each wrapped by a plain CLR property; the shown code adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.ValueSelect
{
    /// <summary>
    /// Value box that offers its <see cref="FlatListItem" />s as choices.
    /// </summary>
    public class ValueSelector : ItemsControl
    {
        /// <summary>
        /// Value binds two-way by default, so a binding that gives no Mode writes a changed value
        /// back to its source; it starts as null.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(ValueSelector),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// No metadata is given, so this starts as false, the default of bool.
        /// </summary>
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register(nameof(MaskUseAsDisplayFormat), typeof(bool), typeof(ValueSelector));
        /// <summary>
        /// ShowBorder starts as true until it is set.
        /// </summary>
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(ValueSelector), new PropertyMetadata(true));

        /// <summary>
        /// WPF bindings and styles set the property without calling these accessors, so code added
        /// to them would be skipped.
        /// </summary>
        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public bool MaskUseAsDisplayFormat
        {
            get { return (bool)GetValue(MaskUseAsDisplayFormatProperty); }
            set { SetValue(MaskUseAsDisplayFormatProperty, value); }
        }

        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }
    }
}
