// Stand-in for DevExpress RowFilterEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}
