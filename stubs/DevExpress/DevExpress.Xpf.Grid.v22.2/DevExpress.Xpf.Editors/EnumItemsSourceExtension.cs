// Stand-in for DevExpress EnumItemsSourceExtension: holds values and raises events only.
using System;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    public class EnumItemsSourceExtension : MarkupExtension
    {
        public Type EnumType { get; set; }
        public override object ProvideValue(IServiceProvider serviceProvider) => EnumType != null ? Enum.GetValues(EnumType) : null;
    }
}
