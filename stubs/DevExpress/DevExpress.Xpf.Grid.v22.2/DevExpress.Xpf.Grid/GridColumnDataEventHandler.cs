// Stand-in for DevExpress GridColumnDataEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void GridColumnDataEventHandler(object sender, GridColumnDataEventArgs e);
}
