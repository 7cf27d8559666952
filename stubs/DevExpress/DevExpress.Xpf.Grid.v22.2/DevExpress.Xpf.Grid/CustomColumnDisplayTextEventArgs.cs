// Stand-in for DevExpress CustomColumnDisplayTextEventArgs: holds values and raises events only.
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
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public ColumnBase Column { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
        public int RowHandle { get; set; }
        public int ListSourceIndex { get; set; }
        public int ListSourceRowIndex { get; set; }
        public object Row { get; set; }
        public DataViewBase Source { get; set; }
    }
}
