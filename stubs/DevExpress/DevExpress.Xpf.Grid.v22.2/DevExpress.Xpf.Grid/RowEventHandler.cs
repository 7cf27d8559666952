// Stand-in for DevExpress RowEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
