// Stand-in for DevExpress CustomCellAppearanceEventArgs: holds values and raises events only.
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
    public class CustomCellAppearanceEventArgs : RoutedEventArgs
    {
        public ColumnBase Column { get; set; }
        public int RowHandle { get; set; }
        public object Row { get; set; }
        public DependencyProperty Property { get; set; }
        public object Result { get; set; }
        public SelectionState RowSelectionState { get; set; }
        public SelectionState CellSelectionState { get; set; }
    }
}
