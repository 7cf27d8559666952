// Stand-in for DevExpress DropDownButton: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DropDownButton : SimpleButton
    {
        public static readonly DependencyProperty PopupContentProperty = DependencyProperty.Register(nameof(PopupContent), typeof(object), typeof(DropDownButton), new PropertyMetadata(default(object)));
        public object PopupContent { get => GetValue(PopupContentProperty); set => SetValue(PopupContentProperty, value); }
        /// <summary>
        /// Never changes on click here, unlike DevExpress, where clicking opens the popup.
        /// </summary>
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(DropDownButton), new PropertyMetadata(default(bool)));
        public bool IsPopupOpen { get => (bool)GetValue(IsPopupOpenProperty); set => SetValue(IsPopupOpenProperty, value); }
    }
}
