// Stand-in for DevExpress DataControlDetailDescriptor: holds values and raises events only.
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

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("DataControl")]
    public class DataControlDetailDescriptor : DetailDescriptorBase
    {
        public static readonly DependencyProperty DataControlProperty = DependencyProperty.Register(nameof(DataControl), typeof(DataControlBase), typeof(DataControlDetailDescriptor), new PropertyMetadata(default(DataControlBase)));
        public DataControlBase DataControl { get => (DataControlBase)GetValue(DataControlProperty); set => SetValue(DataControlProperty, value); }
        public BindingBase ItemsSourceBinding { get; set; }
    }
}
