// Stand-in for DevExpress BarSplitButtonItem: holds values and raises events only.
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
    public class BarSplitButtonItem : BarButtonItem
    {
        public static readonly DependencyProperty PopupControlProperty = DependencyProperty.Register(nameof(PopupControl), typeof(IPopupControl), typeof(BarSplitButtonItem), new PropertyMetadata(default(IPopupControl)));
        public IPopupControl PopupControl { get => (IPopupControl)GetValue(PopupControlProperty); set => SetValue(PopupControlProperty, value); }
        public static readonly DependencyProperty ActAsDropDownProperty = DependencyProperty.Register(nameof(ActAsDropDown), typeof(bool), typeof(BarSplitButtonItem), new PropertyMetadata(default(bool)));
        public bool ActAsDropDown { get => (bool)GetValue(ActAsDropDownProperty); set => SetValue(ActAsDropDownProperty, value); }
    }
}
