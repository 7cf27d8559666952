// Stand-in for DevExpress PopupMenuInfo: holds values and raises events only.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Items")]
    public class PopupMenuInfo : FrameworkContentElement, IPopupControl
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public event CancelEventHandler Opening;
        public event EventHandler Closed;
        public bool IsPopupOpen { get; set; }
        /// <summary>
        /// This stub only flips IsPopupOpen and never raises Opening. DevExpress shows the menu.
        /// </summary>
        public void ShowPopup(UIElement control) => IsPopupOpen = true;
        public void ClosePopup() => IsPopupOpen = false;
    }
}
