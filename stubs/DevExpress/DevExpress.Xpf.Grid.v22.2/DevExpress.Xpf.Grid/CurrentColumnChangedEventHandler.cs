// Stand-in for DevExpress CurrentColumnChangedEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public delegate void CurrentColumnChangedEventHandler(object sender, CurrentColumnChangedEventArgs e);
}
