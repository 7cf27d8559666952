// Stand-in for DevExpress GridStartDragEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridStartDragEventHandler(object sender, GridStartDragEventArgs e);
}
