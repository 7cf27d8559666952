// Stand-in for DevExpress ToolbarCustomizationMenuShowingEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Ribbon
{
    public delegate void ToolbarCustomizationMenuShowingEventHandler(object sender, ToolbarCustomizationMenuShowingEventArgs e);
}
