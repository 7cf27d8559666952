// Stand-in for DevExpress DXImageExtension: holds values and raises events only.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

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
