// Stand-in for DevExpress DXBindingExtension: holds values and raises events only.
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.DXBinding
{
    public class DXBindingExtension : MarkupExtension
    {
        public string Expr { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }
        public IValueConverter DefaultValueConverter { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
        public DXBindingExtension() { }
        public DXBindingExtension(string expr) { Expr = expr; }
        /// <summary>
        /// Always returns UnsetValue, unlike DevExpress, which evaluates Expr as a binding.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => DependencyProperty.UnsetValue;
    }
}
