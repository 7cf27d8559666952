// Stand-in for DevExpress ContentItem: holds values and raises events only.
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

namespace DevExpress.Xpf.Docking
{
    [ContentProperty("Content")]
    public class ContentItem : BaseLayoutItem
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentItem), new PropertyMetadata(default(object)));
        public object Content { get => (object)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }
}
