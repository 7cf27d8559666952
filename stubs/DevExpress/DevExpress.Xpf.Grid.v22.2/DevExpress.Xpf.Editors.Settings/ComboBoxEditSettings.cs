// Stand-in for DevExpress ComboBoxEditSettings: holds values and raises events only.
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
    [ContentProperty("Items")]
    public class ComboBoxEditSettings : LookUpEditSettingsBase
    {
        public static readonly DependencyProperty DisplayTemplateProperty = DependencyProperty.Register(nameof(DisplayTemplate), typeof(ControlTemplate), typeof(ComboBoxEditSettings), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate DisplayTemplate { get => (ControlTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }
    }
}
