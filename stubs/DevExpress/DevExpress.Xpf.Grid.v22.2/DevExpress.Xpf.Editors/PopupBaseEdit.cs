// Stand-in for DevExpress PopupBaseEdit: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Stores popup settings as dependency properties with no popup behind them: ShowPopup,
    /// ClosePopup and ToggleQuickPopup only flip IsPopupOpen, and nothing reacts to that change, so
    /// these calls show nothing and raise none of the popup events, whereas DevExpress opens a
    /// popup window and raises PopupOpening, PopupOpened and PopupClosed.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(PopupBaseEdit), new PropertyMetadata(default(bool)));
        public bool IsPopupOpen { get => (bool)GetValue(IsPopupOpenProperty); set => SetValue(IsPopupOpenProperty, value); }
        public static readonly DependencyProperty PopupContentTemplateProperty = DependencyProperty.Register(nameof(PopupContentTemplate), typeof(ControlTemplate), typeof(PopupBaseEdit), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate PopupContentTemplate { get => (ControlTemplate)GetValue(PopupContentTemplateProperty); set => SetValue(PopupContentTemplateProperty, value); }
        public static readonly DependencyProperty PopupWidthProperty = DependencyProperty.Register(nameof(PopupWidth), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(double.NaN));
        public double PopupWidth { get => (double)GetValue(PopupWidthProperty); set => SetValue(PopupWidthProperty, value); }
        public static readonly DependencyProperty PopupHeightProperty = DependencyProperty.Register(nameof(PopupHeight), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(double.NaN));
        public double PopupHeight { get => (double)GetValue(PopupHeightProperty); set => SetValue(PopupHeightProperty, value); }
        public static readonly DependencyProperty PopupMinWidthProperty = DependencyProperty.Register(nameof(PopupMinWidth), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(default(double)));
        public double PopupMinWidth { get => (double)GetValue(PopupMinWidthProperty); set => SetValue(PopupMinWidthProperty, value); }
        public static readonly RoutedEvent PopupClosedEvent = EventManager.RegisterRoutedEvent(nameof(PopupClosed), RoutingStrategy.Bubble, typeof(ClosePopupEventHandler), typeof(PopupBaseEdit));
        public event ClosePopupEventHandler PopupClosed { add => AddHandler(PopupClosedEvent, value); remove => RemoveHandler(PopupClosedEvent, value); }
        public static readonly RoutedEvent PopupOpenedEvent = EventManager.RegisterRoutedEvent(nameof(PopupOpened), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PopupBaseEdit));
        public event RoutedEventHandler PopupOpened { add => AddHandler(PopupOpenedEvent, value); remove => RemoveHandler(PopupOpenedEvent, value); }
        public static readonly RoutedEvent PopupOpeningEvent = EventManager.RegisterRoutedEvent(nameof(PopupOpening), RoutingStrategy.Bubble, typeof(OpenPopupEventHandler), typeof(PopupBaseEdit));
        public event OpenPopupEventHandler PopupOpening { add => AddHandler(PopupOpeningEvent, value); remove => RemoveHandler(PopupOpeningEvent, value); }
        public void ShowPopup() => IsPopupOpen = true;
        public void ClosePopup() => IsPopupOpen = false;
        public static readonly DependencyProperty ShowSizeGripProperty = DependencyProperty.Register(nameof(ShowSizeGrip), typeof(bool), typeof(PopupBaseEdit), new PropertyMetadata(true));
        public bool ShowSizeGrip { get => (bool)GetValue(ShowSizeGripProperty); set => SetValue(ShowSizeGripProperty, value); }
        public static readonly DependencyProperty ShowPopupShadowProperty = DependencyProperty.Register(nameof(ShowPopupShadow), typeof(bool), typeof(PopupBaseEdit), new PropertyMetadata(true));
        public bool ShowPopupShadow { get => (bool)GetValue(ShowPopupShadowProperty); set => SetValue(ShowPopupShadowProperty, value); }
        /// <summary>
        /// The close mode is ignored here, so closing with PopupCloseMode.Cancel does the same as a
        /// normal close, while DevExpress uses the mode to decide whether the popup's value is kept
        /// or dropped.
        /// </summary>
        public void ClosePopup(PopupCloseMode closeMode) => IsPopupOpen = false;
        public static readonly DependencyProperty AdvancedModeOptionsProperty = DependencyProperty.Register(nameof(AdvancedModeOptions), typeof(PopupAdvancedModeOptions), typeof(PopupBaseEdit), new PropertyMetadata(default(PopupAdvancedModeOptions)));
        public PopupAdvancedModeOptions AdvancedModeOptions { get => (PopupAdvancedModeOptions)GetValue(AdvancedModeOptionsProperty); set => SetValue(AdvancedModeOptionsProperty, value); }
        /// <summary>
        /// Always returns true and raises no PopupOpening event, so no handler can cancel an
        /// opening, unlike DevExpress.
        /// </summary>
        protected virtual bool RaisePopupOpening() => true;
        public DevExpress.Xpf.Editors.Popups.EditorPopupBase Popup { get; set; }
        public DevExpress.Xpf.Editors.Popups.EditorPopupBase GetPopup() => Popup;
        protected virtual void RaisePopupOpened() => RaiseEvent(new RoutedEventArgs(PopupOpenedEvent, this));
        protected virtual bool RaisePopupClosing(PopupCloseMode mode, object value) => true;

        public static readonly DependencyProperty PopupMaxHeightProperty = DependencyProperty.Register(nameof(PopupMaxHeight), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(double.PositiveInfinity));
        public double PopupMaxHeight { get => (double)GetValue(PopupMaxHeightProperty); set => SetValue(PopupMaxHeightProperty, value); }
        public static readonly DependencyProperty PopupMaxWidthProperty = DependencyProperty.Register(nameof(PopupMaxWidth), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(double.PositiveInfinity));
        public double PopupMaxWidth { get => (double)GetValue(PopupMaxWidthProperty); set => SetValue(PopupMaxWidthProperty, value); }
        public void ToggleQuickPopup() => IsPopupOpen = !IsPopupOpen;
    }
}
