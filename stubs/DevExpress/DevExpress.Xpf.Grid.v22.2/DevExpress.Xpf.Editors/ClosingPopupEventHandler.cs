// Stand-in for DevExpress ClosingPopupEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Editors
{
    public delegate void ClosingPopupEventHandler(object sender, ClosingPopupEventArgs e);
}
