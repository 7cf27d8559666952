// Stand-in for DevExpress CellMergeEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}
