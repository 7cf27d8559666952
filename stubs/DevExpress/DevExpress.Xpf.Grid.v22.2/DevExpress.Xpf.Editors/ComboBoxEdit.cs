// Stand-in for DevExpress ComboBoxEdit: holds values and raises events only.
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

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Items")]
    public class ComboBoxEdit : LookUpEditBase
    {
        public static readonly DependencyProperty EditorTemplateProperty = DependencyProperty.Register(nameof(EditorTemplate), typeof(DataTemplate), typeof(ComboBoxEdit), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate EditorTemplate { get => (DataTemplate)GetValue(EditorTemplateProperty); set => SetValue(EditorTemplateProperty, value); }
    }
}
