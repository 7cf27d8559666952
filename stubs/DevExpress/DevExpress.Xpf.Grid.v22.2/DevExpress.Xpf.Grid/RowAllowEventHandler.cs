// Stand-in for DevExpress RowAllowEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
}
