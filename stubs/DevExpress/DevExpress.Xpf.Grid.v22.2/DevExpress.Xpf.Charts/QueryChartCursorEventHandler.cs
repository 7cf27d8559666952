// Stand-in for DevExpress QueryChartCursorEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Charts
{
    public delegate void QueryChartCursorEventHandler(object sender, QueryChartCursorEventArgs e);
}
