// Stand-in for DevExpress PopupBaseEditSettings: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Settings
{
    public class PopupBaseEditSettings : ButtonEditSettings
    {
        public static readonly DependencyProperty PopupContentTemplateProperty = DependencyProperty.Register(nameof(PopupContentTemplate), typeof(ControlTemplate), typeof(PopupBaseEditSettings), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate PopupContentTemplate { get => (ControlTemplate)GetValue(PopupContentTemplateProperty); set => SetValue(PopupContentTemplateProperty, value); }
        /// <summary>
        /// Never raised here; in DevExpress the editor raises these around its popup.
        /// </summary>
        public event ClosePopupEventHandler PopupClosed;
        public event OpenPopupEventHandler PopupOpening;
    }
}
