// Stand-in for DevExpress GridColumnDataEventArgs: holds values and raises events only.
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
    public class GridColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int ListSourceRowIndex { get; set; }
        public bool IsGetData { get; set; }
        public bool IsSetData { get; set; }
        public object Value { get; set; }
        public GridControl Source { get; set; }
        public object GetListSourceFieldValue(string fieldName) => null;
    }
}
