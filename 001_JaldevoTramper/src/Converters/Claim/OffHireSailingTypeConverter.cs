/*
 * A value converter used inline as a XAML markup extension, since ProvideValue returns the same
 * instance.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class OffHireSailingTypeConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Defaults to false and can be set from XAML.
        /// </summary>
        public bool Invert { get; set; } = false;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
