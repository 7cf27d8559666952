// Stand-in for DevExpress RowDoubleClickEventArgs: holds values and raises events only.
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
    public class RowDoubleClickEventArgs : RoutedEventArgs
    {
        public IDataViewHitInfo HitInfo { get; set; }
        public MouseButton ChangedButton { get; set; }
        public DataViewBase Source { get; set; }
    }
}
