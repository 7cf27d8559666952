// Stand-in for DevExpress DXBindingExtension: holds values and raises events only.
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
    public class DXBindingExtension : MarkupExtension
    {
        public string Expr { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
        public DXBindingExtension() { }
        public DXBindingExtension(string expr) { Expr = expr; }
        public override object ProvideValue(IServiceProvider serviceProvider) => DependencyProperty.UnsetValue;
    }
}
