// Stand-in for DevExpress ValidationEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Editors.Validation
{
    public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);
}
