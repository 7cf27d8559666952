using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusTooltipConverter
    {
        /// <summary>
        /// An off-hire status gives the tooltip of its result section.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is OffHireStatus status ? GetOffHireResultSectionTooltip(status) : null;
        }

        /// <summary>
        /// Two flags (invalid port, invalid directed port) give the on-hire claim tooltip; an
        /// off-hire status with its sailing type, and optionally the manual TC-out flag and the
        /// correction type, gives the off-hire tooltip.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values.Length == 2 && values[0] is bool hasInvalidPort && values[1] is bool hasInvalidFixedPort)
            {
                return GetOnHireClaimTooltip(hasInvalidPort, hasInvalidFixedPort);
            }

            if (values.Length >= 2 && values[0] is OffHireStatus status && values[1] is OffHireSailingType sailingType)
            {
                var isManualTcOut = values.Length > 2 ? values[2] as bool? : null;
                var correctionType = values.Length > 3 ? values[3] as SoaCorrectionType? : null;

                return GetOffHireTooltip(status, sailingType, isManualTcOut, correctionType);
            }

            return null;
        }
    }
}
