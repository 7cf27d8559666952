// Stand-in for DevExpress GridSortInfo: holds values and raises events only.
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
    public class GridSortInfo : DependencyObject
    {
        public static readonly DependencyProperty FieldNameProperty = DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(GridSortInfo), new PropertyMetadata(default(string)));
        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public static readonly DependencyProperty SortOrderProperty = DependencyProperty.Register(nameof(SortOrder), typeof(ListSortDirection), typeof(GridSortInfo), new PropertyMetadata(default(ListSortDirection)));
        public ListSortDirection SortOrder { get => (ListSortDirection)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
    }
}
