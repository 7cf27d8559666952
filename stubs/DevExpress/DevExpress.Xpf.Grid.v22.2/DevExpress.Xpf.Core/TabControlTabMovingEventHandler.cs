// Stand-in for DevExpress TabControlTabMovingEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabMovingEventHandler(object sender, TabControlTabMovingEventArgs e);
}
