// Stand-in for DevExpress DocumentCancelEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Docking
{
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
}
