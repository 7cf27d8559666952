// Stand-in for DevExpress CheckEdit: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Content")]
    public class CheckEdit : BaseEdit
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(CheckEdit), new PropertyMetadata(default(object)));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        /// <summary>
        /// Changing IsChecked raises neither Checked nor Unchecked in this stub, unlike DevExpress,
        /// which raises one of them on each change.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(CheckEdit), new PropertyMetadata(false));
        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public static readonly RoutedEvent CheckedEvent = EventManager.RegisterRoutedEvent(nameof(Checked), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CheckEdit));
        public event RoutedEventHandler Checked { add => AddHandler(CheckedEvent, value); remove => RemoveHandler(CheckedEvent, value); }
        public static readonly RoutedEvent UncheckedEvent = EventManager.RegisterRoutedEvent(nameof(Unchecked), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CheckEdit));
        public event RoutedEventHandler Unchecked { add => AddHandler(UncheckedEvent, value); remove => RemoveHandler(UncheckedEvent, value); }
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CheckEdit));
        public event RoutedEventHandler Click { add => AddHandler(ClickEvent, value); remove => RemoveHandler(ClickEvent, value); }
    }
}
