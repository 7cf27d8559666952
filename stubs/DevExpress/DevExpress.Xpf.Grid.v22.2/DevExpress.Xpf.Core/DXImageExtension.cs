// Stand-in for DevExpress DXImageExtension: holds values and raises events only.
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

namespace DevExpress.Xpf.Core
{
    public class DXImageExtension : MarkupExtension
    {
        public object Image { get; set; }
        public DXImageExtension() { }
        public DXImageExtension(string image) { Image = image; }
        public override object ProvideValue(IServiceProvider serviceProvider) => null;
    }
}
