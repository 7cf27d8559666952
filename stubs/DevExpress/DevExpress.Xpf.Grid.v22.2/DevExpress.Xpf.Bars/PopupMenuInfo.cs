// Stand-in for DevExpress PopupMenuInfo: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Items")]
    public class PopupMenuInfo : FrameworkContentElement, IPopupControl
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public event CancelEventHandler Opening;
        public event EventHandler Closed;
        public bool IsPopupOpen { get; set; }
        public void ShowPopup(UIElement control) => IsPopupOpen = true;
        public void ClosePopup() => IsPopupOpen = false;
    }
}
