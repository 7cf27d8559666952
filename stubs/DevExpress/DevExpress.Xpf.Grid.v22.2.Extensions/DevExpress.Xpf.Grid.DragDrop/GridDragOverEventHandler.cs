// Stand-in for DevExpress GridDragOverEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDragOverEventHandler(object sender, GridDragOverEventArgs e);
}
