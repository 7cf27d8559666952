// Stand-in for DevExpress RowDoubleClickEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void RowDoubleClickEventHandler(object sender, RowDoubleClickEventArgs e);
}
