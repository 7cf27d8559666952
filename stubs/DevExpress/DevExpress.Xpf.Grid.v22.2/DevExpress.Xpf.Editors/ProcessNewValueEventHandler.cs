// Stand-in for DevExpress ProcessNewValueEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Editors
{
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
