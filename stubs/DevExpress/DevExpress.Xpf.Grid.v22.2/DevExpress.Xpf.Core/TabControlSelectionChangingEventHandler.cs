// Stand-in for DevExpress TabControlSelectionChangingEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public delegate void TabControlSelectionChangingEventHandler(object sender, TabControlSelectionChangingEventArgs e);
}
