/*
 * Markup-extension part of this converter: ProvideValue returns the instance itself, so XAML
 * bindings can name it inline without a resource.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class SelectModeToTabIndexConverter : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
