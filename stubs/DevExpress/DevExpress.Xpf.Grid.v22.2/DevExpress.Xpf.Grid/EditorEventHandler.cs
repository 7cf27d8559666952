// Stand-in for DevExpress EditorEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void EditorEventHandler(object sender, EditorEventArgs e);
}
