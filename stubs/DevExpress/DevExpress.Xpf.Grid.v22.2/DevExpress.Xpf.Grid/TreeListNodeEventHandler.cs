// Stand-in for DevExpress TreeListNodeEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void TreeListNodeEventHandler(object sender, TreeListNodeEventArgs e);
}
