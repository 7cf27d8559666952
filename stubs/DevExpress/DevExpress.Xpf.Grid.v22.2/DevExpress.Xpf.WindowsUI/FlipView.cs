// Stand-in for DevExpress FlipView: holds values and raises events only.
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

namespace DevExpress.Xpf.WindowsUI
{
    public class FlipView : Selector
    {
        public static readonly DependencyProperty ShowNextButtonProperty = DependencyProperty.Register(nameof(ShowNextButton), typeof(bool), typeof(FlipView), new PropertyMetadata(true));
        public bool ShowNextButton { get => (bool)GetValue(ShowNextButtonProperty); set => SetValue(ShowNextButtonProperty, value); }
        public static readonly DependencyProperty ShowPreviousButtonProperty = DependencyProperty.Register(nameof(ShowPreviousButton), typeof(bool), typeof(FlipView), new PropertyMetadata(true));
        public bool ShowPreviousButton { get => (bool)GetValue(ShowPreviousButtonProperty); set => SetValue(ShowPreviousButtonProperty, value); }
    }
}
