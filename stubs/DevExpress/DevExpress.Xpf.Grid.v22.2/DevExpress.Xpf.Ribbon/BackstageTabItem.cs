// Stand-in for DevExpress BackstageTabItem: holds values and raises events only.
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

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageTabItem : BackstageItem
    {
        public static readonly DependencyProperty ControlPaneProperty = DependencyProperty.Register(nameof(ControlPane), typeof(object), typeof(BackstageTabItem), new PropertyMetadata(default(object)));
        public object ControlPane { get => (object)GetValue(ControlPaneProperty); set => SetValue(ControlPaneProperty, value); }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(BackstageTabItem), new PropertyMetadata(default(bool)));
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }
}
