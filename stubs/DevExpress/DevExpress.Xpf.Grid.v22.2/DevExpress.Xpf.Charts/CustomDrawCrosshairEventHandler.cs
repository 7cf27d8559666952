// Stand-in for DevExpress CustomDrawCrosshairEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Charts
{
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
}
