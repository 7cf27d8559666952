// Stand-in for DevExpress TreeListCustomSummaryEventArgs: holds values and raises events only.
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
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    public class TreeListCustomSummaryEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool IsTotalSummary { get; set; }
    }
}
