using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModels.Claim;
using Jaldevo.Tramper.ViewModels.Balancing.Estimate.Hire;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;
using CommonKeys = Jaldevo.Tramper.Constants.CommonKeys;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTitleConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Title conversion is one-way; ConvertBack throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
