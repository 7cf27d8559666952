// Stand-in for DevExpress GridDropEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDropEventHandler(object sender, GridDropEventArgs e);
}
