// Stand-in for DevExpress ColumnHeaderClickEventArgs: holds values and raises events only.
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
    public class ColumnHeaderClickEventArgs : RoutedEventArgs
    {
        public ColumnBase Column { get; set; }
        public bool AllowSorting { get; set; } = true;
    }
}
