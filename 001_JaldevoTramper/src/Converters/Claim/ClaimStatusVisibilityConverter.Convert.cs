using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusVisibilityConverter
    {
        /// <summary>
        /// The parameter names the applied status whose visibility the value gives.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return GetVisibility(value, AppliedStatusParameter.Read(parameter));
        }
    }
}
