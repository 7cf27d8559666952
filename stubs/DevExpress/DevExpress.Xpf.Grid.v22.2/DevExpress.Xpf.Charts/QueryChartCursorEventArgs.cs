// Stand-in for DevExpress QueryChartCursorEventArgs: holds values and raises events only.
using System;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Charts
{
    public class QueryChartCursorEventArgs : EventArgs
    {
        public Point Position { get; set; }
        public Cursor Cursor { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
    }
}
