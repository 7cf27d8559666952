// Stand-in for DevExpress DXEventExtension: holds values and raises events only.
using System;
using System.Windows.Markup;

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
