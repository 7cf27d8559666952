// Stand-in for DevExpress TabControlTabHidingEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabHidingEventHandler(object sender, TabControlTabHidingEventArgs e);
}
