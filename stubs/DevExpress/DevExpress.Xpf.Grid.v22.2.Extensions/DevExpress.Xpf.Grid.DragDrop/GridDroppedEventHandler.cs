// Stand-in for DevExpress GridDroppedEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDroppedEventHandler(object sender, GridDroppedEventArgs e);
}
