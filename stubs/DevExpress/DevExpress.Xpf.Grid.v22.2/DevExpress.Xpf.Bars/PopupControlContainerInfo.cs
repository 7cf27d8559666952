// Stand-in for DevExpress PopupControlContainerInfo: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Content")]
    public class PopupControlContainerInfo : FrameworkContentElement, IPopupControl
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(UIElement), typeof(PopupControlContainerInfo), new PropertyMetadata(default(UIElement)));
        public UIElement Content { get => (UIElement)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public bool IsPopupOpen { get; set; }
        /// <summary>
        /// This stub only sets IsPopupOpen and ignores control. DevExpress actually opens the
        /// popup.
        /// </summary>
        public void ShowPopup(UIElement control) => IsPopupOpen = true;
        public void ClosePopup() => IsPopupOpen = false;
    }
}
