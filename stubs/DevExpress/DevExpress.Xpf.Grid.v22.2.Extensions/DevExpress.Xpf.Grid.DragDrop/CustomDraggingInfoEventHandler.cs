// Stand-in for DevExpress CustomDraggingInfoEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void CustomDraggingInfoEventHandler(object sender, CustomDraggingInfoEventArgs e);
}
