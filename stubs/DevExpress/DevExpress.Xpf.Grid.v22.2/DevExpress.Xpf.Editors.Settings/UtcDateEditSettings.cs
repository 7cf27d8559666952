// Stand-in for DevExpress UtcDateEditSettings: holds values and raises events only.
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

namespace DevExpress.Xpf.Editors.Settings
{
    public class UtcDateEditSettings : DateEditSettings
    {
        public static readonly DependencyProperty AllowInitiallyCloseUpOnFocusProperty = DependencyProperty.Register(nameof(AllowInitiallyCloseUpOnFocus), typeof(bool), typeof(UtcDateEditSettings), new PropertyMetadata(default(bool)));
        public bool AllowInitiallyCloseUpOnFocus { get => (bool)GetValue(AllowInitiallyCloseUpOnFocusProperty); set => SetValue(AllowInitiallyCloseUpOnFocusProperty, value); }
    }
}
