// Stand-in for DevExpress TableViewHitInfo: holds values and raises events only.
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
    public class TableViewHitInfo : IDataViewHitInfo
    {
        public int RowHandle { get; set; } = DataControlBase.InvalidRowHandle;
        public ColumnBase Column { get; set; }
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
    }
}
