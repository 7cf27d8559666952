/*
 * ProvideValue returns this instance, so markup gets the converter object itself.
 */
using System;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyCurrencyToolTipConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
