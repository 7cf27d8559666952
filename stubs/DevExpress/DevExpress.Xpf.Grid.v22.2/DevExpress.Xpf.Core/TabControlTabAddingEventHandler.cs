// Stand-in for DevExpress TabControlTabAddingEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabAddingEventHandler(object sender, TabControlTabAddingEventArgs e);
}
