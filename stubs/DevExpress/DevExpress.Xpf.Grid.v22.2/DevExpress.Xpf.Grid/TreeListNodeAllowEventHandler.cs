// Stand-in for DevExpress TreeListNodeAllowEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void TreeListNodeAllowEventHandler(object sender, TreeListNodeAllowEventArgs e);
}
