// Stand-in for DevExpress BaseEdit: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;

namespace DevExpress.Xpf.Editors
{
    public class BaseEdit : Control
    {
        public static readonly System.Windows.Input.RoutedCommand FindCompletedCommand = new System.Windows.Input.RoutedCommand(nameof(FindCompletedCommand), typeof(BaseEdit));
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(BaseEdit), new PropertyMetadata(default(object), (d, e) => ((BaseEdit)d).OnEditValueChanged(e.OldValue, e.NewValue)));
        public object EditValue { get => GetValue(EditValueProperty); set => SetValue(EditValueProperty, value); }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(BaseEdit), new PropertyMetadata(default(bool)));
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }
        public static readonly DependencyProperty DisplayFormatStringProperty = DependencyProperty.Register(nameof(DisplayFormatString), typeof(string), typeof(BaseEdit), new PropertyMetadata(default(string)));
        public string DisplayFormatString { get => (string)GetValue(DisplayFormatStringProperty); set => SetValue(DisplayFormatStringProperty, value); }
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register(nameof(NullText), typeof(string), typeof(BaseEdit), new PropertyMetadata(default(string)));
        public string NullText { get => (string)GetValue(NullTextProperty); set => SetValue(NullTextProperty, value); }
        public static readonly DependencyProperty ShowNullTextProperty = DependencyProperty.Register(nameof(ShowNullText), typeof(bool), typeof(BaseEdit), new PropertyMetadata(default(bool)));
        public bool ShowNullText { get => (bool)GetValue(ShowNullTextProperty); set => SetValue(ShowNullTextProperty, value); }
        public static readonly DependencyProperty InvalidValueBehaviorProperty = DependencyProperty.Register(nameof(InvalidValueBehavior), typeof(InvalidValueBehavior), typeof(BaseEdit), new PropertyMetadata(default(InvalidValueBehavior)));
        public InvalidValueBehavior InvalidValueBehavior { get => (InvalidValueBehavior)GetValue(InvalidValueBehaviorProperty); set => SetValue(InvalidValueBehaviorProperty, value); }
        public static readonly DependencyProperty DisplayTemplateProperty = DependencyProperty.Register(nameof(DisplayTemplate), typeof(ControlTemplate), typeof(BaseEdit), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate DisplayTemplate { get => (ControlTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }
        public static readonly DependencyProperty EditTemplateProperty = DependencyProperty.Register(nameof(EditTemplate), typeof(ControlTemplate), typeof(BaseEdit), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate EditTemplate { get => (ControlTemplate)GetValue(EditTemplateProperty); set => SetValue(EditTemplateProperty, value); }
        public static readonly DependencyProperty StyleSettingsProperty = DependencyProperty.Register(nameof(StyleSettings), typeof(BaseEditStyleSettings), typeof(BaseEdit), new PropertyMetadata(default(BaseEditStyleSettings)));
        public BaseEditStyleSettings StyleSettings { get => (BaseEditStyleSettings)GetValue(StyleSettingsProperty); set => SetValue(StyleSettingsProperty, value); }
        public static readonly DependencyProperty ValidateOnTextInputProperty = DependencyProperty.Register(nameof(ValidateOnTextInput), typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool ValidateOnTextInput { get => (bool)GetValue(ValidateOnTextInputProperty); set => SetValue(ValidateOnTextInputProperty, value); }
        public static readonly DependencyProperty HasValidationErrorProperty = DependencyProperty.Register(nameof(HasValidationError), typeof(bool), typeof(BaseEdit), new PropertyMetadata(default(bool)));
        public bool HasValidationError { get => (bool)GetValue(HasValidationErrorProperty); set => SetValue(HasValidationErrorProperty, value); }
        public static readonly RoutedEvent EditValueChangedEvent = EventManager.RegisterRoutedEvent(nameof(EditValueChanged), RoutingStrategy.Bubble, typeof(EditValueChangedEventHandler), typeof(BaseEdit));
        public event EditValueChangedEventHandler EditValueChanged { add => AddHandler(EditValueChangedEvent, value); remove => RemoveHandler(EditValueChangedEvent, value); }
        /// <summary>
        /// Nothing in this stub raises EditValueChanging, so its handlers never run, unlike
        /// DevExpress, which raises it before EditValue changes.
        /// </summary>
        public static readonly RoutedEvent EditValueChangingEvent = EventManager.RegisterRoutedEvent(nameof(EditValueChanging), RoutingStrategy.Bubble, typeof(EditValueChangingEventHandler), typeof(BaseEdit));
        public event EditValueChangingEventHandler EditValueChanging { add => AddHandler(EditValueChangingEvent, value); remove => RemoveHandler(EditValueChangingEvent, value); }
        /// <summary>
        /// CustomDisplayText is never raised here, so handlers cannot replace the shown text as
        /// they can in DevExpress.
        /// </summary>
        public static readonly RoutedEvent CustomDisplayTextEvent = EventManager.RegisterRoutedEvent(nameof(CustomDisplayText), RoutingStrategy.Bubble, typeof(CustomDisplayTextEventHandler), typeof(BaseEdit));
        public event CustomDisplayTextEventHandler CustomDisplayText { add => AddHandler(CustomDisplayTextEvent, value); remove => RemoveHandler(CustomDisplayTextEvent, value); }
        public static readonly RoutedEvent EditorActivatedEvent = EventManager.RegisterRoutedEvent(nameof(EditorActivated), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(BaseEdit));
        public event RoutedEventHandler EditorActivated { add => AddHandler(EditorActivatedEvent, value); remove => RemoveHandler(EditorActivatedEvent, value); }
        public event ValidationEventHandler Validate;
        /// <summary>
        /// This is only EditValue.ToString(), or null for a null value, so DisplayFormatString is
        /// ignored here, unlike DevExpress, which formats the text.
        /// </summary>
        public string DisplayText => EditValue?.ToString();
        public void SelectAll() { }
        /// <summary>
        /// DoValidate always returns true and Validate is never raised, whereas DevExpress runs
        /// validation, raises Validate and returns false when the value has an error.
        /// </summary>
        public bool DoValidate() => true;
        public void ValidateEditor() { }
        public static readonly DependencyProperty AllowNullInputProperty = DependencyProperty.Register(nameof(AllowNullInput), typeof(bool), typeof(BaseEdit), new PropertyMetadata(default(bool)));
        public bool AllowNullInput { get => (bool)GetValue(AllowNullInputProperty); set => SetValue(AllowNullInputProperty, value); }

        protected virtual EditStrategyBase CreateEditStrategy() => new EditStrategyBase(this);

        protected virtual string GetDisplayTextCore(object editValue, bool applyFormatting) => editValue?.ToString();

        public bool IsEditorActive { get; set; }

        public EditMode EditMode { get; set; }

        /// <summary>
        /// Raises <see cref="EditValueChanged" /> for each new value, as the editors do.
        /// </summary>
        protected virtual void OnEditValueChanged(object oldValue, object newValue) => RaiseEvent(new EditValueChangedEventArgs(oldValue, newValue) { RoutedEvent = EditValueChangedEvent });

        public static readonly DependencyProperty ToolTipTemplateProperty = DependencyProperty.Register(nameof(ToolTipTemplate), typeof(DataTemplate), typeof(BaseEdit), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ToolTipTemplate { get => (DataTemplate)GetValue(ToolTipTemplateProperty); set => SetValue(ToolTipTemplateProperty, value); }
        protected virtual object OnCoerceToolTip(object tooltip) => tooltip;
        protected bool IsInDesignMode => System.ComponentModel.DesignerProperties.GetIsInDesignMode(this);
        public static readonly DependencyProperty DisplayTextConverterProperty = DependencyProperty.Register(nameof(DisplayTextConverter), typeof(System.Windows.Data.IValueConverter), typeof(BaseEdit), new PropertyMetadata(default(System.Windows.Data.IValueConverter)));
        public System.Windows.Data.IValueConverter DisplayTextConverter { get => (System.Windows.Data.IValueConverter)GetValue(DisplayTextConverterProperty); set => SetValue(DisplayTextConverterProperty, value); }
    }
}
