// Stand-in for DevExpress ButtonEdit: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Buttons")]
    public class ButtonEdit : TextEdit
    {
        public ButtonInfoCollection Buttons { get; } = new ButtonInfoCollection();
        public static readonly DependencyProperty AllowDefaultButtonProperty = DependencyProperty.Register(nameof(AllowDefaultButton), typeof(bool?), typeof(ButtonEdit), new PropertyMetadata(null));
        public bool? AllowDefaultButton { get => (bool?)GetValue(AllowDefaultButtonProperty); set => SetValue(AllowDefaultButtonProperty, value); }
        public static readonly DependencyProperty IsTextEditableProperty = DependencyProperty.Register(nameof(IsTextEditable), typeof(bool?), typeof(ButtonEdit), new PropertyMetadata(null));
        public bool? IsTextEditable { get => (bool?)GetValue(IsTextEditableProperty); set => SetValue(IsTextEditableProperty, value); }
        public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register(nameof(ShowText), typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));
        public bool ShowText { get => (bool)GetValue(ShowTextProperty); set => SetValue(ShowTextProperty, value); }
        public static readonly RoutedEvent DefaultButtonClickEvent = EventManager.RegisterRoutedEvent(nameof(DefaultButtonClick), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonEdit));
        /// <summary>
        /// DefaultButtonClick is never raised in this stub, unlike DevExpress, which raises it when
        /// the user clicks the default button.
        /// </summary>
        public event RoutedEventHandler DefaultButtonClick { add => AddHandler(DefaultButtonClickEvent, value); remove => RemoveHandler(DefaultButtonClickEvent, value); }
        public static readonly DependencyProperty AcceptNullValueKeysProperty = DependencyProperty.Register(nameof(AcceptNullValueKeys), typeof(bool), typeof(ButtonEdit), new PropertyMetadata(default(bool)));
        public bool AcceptNullValueKeys { get => (bool)GetValue(AcceptNullValueKeysProperty); set => SetValue(AcceptNullValueKeysProperty, value); }
        public static readonly DependencyProperty AllowNullInputProperty = DependencyProperty.Register(nameof(AllowNullInput), typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));
        public bool AllowNullInput { get => (bool)GetValue(AllowNullInputProperty); set => SetValue(AllowNullInputProperty, value); }
        public static readonly DependencyProperty DefaultButtonIndexProperty = DependencyProperty.Register(nameof(DefaultButtonIndex), typeof(int), typeof(ButtonEdit), new PropertyMetadata(default(int)));
        public int DefaultButtonIndex { get => (int)GetValue(DefaultButtonIndexProperty); set => SetValue(DefaultButtonIndexProperty, value); }
        public static readonly DependencyProperty ButtonsSourceProperty = DependencyProperty.Register(nameof(ButtonsSource), typeof(System.Collections.IEnumerable), typeof(ButtonEdit), new PropertyMetadata(default(System.Collections.IEnumerable)));
        public System.Collections.IEnumerable ButtonsSource { get => (System.Collections.IEnumerable)GetValue(ButtonsSourceProperty); set => SetValue(ButtonsSourceProperty, value); }
    }
}
