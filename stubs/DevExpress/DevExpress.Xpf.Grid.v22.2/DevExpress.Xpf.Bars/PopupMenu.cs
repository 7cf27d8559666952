// Stand-in for DevExpress PopupMenu: holds values and raises events only.
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    /// <summary>
    /// Items and ItemLinks are only stored and never become the Popup's Child, so an opened menu
    /// shows no entries, unlike DevExpress.
    /// </summary>
    [ContentProperty("Items")]
    public class PopupMenu : Popup, IPopupControl
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public static readonly DependencyProperty ShowCaptionProperty = DependencyProperty.Register(nameof(ShowCaption), typeof(bool), typeof(PopupMenu), new PropertyMetadata(default(bool)));
        public bool ShowCaption { get => (bool)GetValue(ShowCaptionProperty); set => SetValue(ShowCaptionProperty, value); }
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(PopupMenu), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public new bool IsEnabled { get => base.IsEnabled; set => base.IsEnabled = value; }
        public void ShowPopup(UIElement control) { PlacementTarget = control; IsOpen = true; }
        public void ClosePopup() => IsOpen = false;
        public bool IsPopupOpen => IsOpen;
    }
}
