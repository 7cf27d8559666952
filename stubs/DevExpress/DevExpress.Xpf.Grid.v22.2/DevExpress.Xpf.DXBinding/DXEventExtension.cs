// Stand-in for DevExpress DXEventExtension: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.DXBinding
{
    public class DXEventExtension : MarkupExtension
    {
        public string Handler { get; set; }
        public DXEventExtension() { }
        public DXEventExtension(string handler) { Handler = handler; }
        public override object ProvideValue(IServiceProvider serviceProvider) => null;
    }
}
