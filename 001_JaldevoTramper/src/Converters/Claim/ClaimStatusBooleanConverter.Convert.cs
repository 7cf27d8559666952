using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusBooleanConverter
    {
        /// <summary>
        /// The parameter names the applied status to test the value against.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return IsEqualStatus(value, AppliedStatusParameter.Read(parameter));
        }
    }
}
