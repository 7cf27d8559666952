/*
 * Picks a tooltip for off-hire and on-hire claims from status flags and related values, through
 * Tr.Get. Each helper checks its conditions in a fixed order and returns the first match, or null
 * when nothing applies, which leaves no tooltip. Neither converter interface supports ConvertBack.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusTooltipConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Result-section closed is tested before company closed, so a status with both gets the
        /// result-closed tooltip.
        /// </summary>
        private string GetOffHireResultSectionTooltip(OffHireStatus status)
        {
            if (status.IsResultSectionClosed())
            {
                return Tr.Get("OffhireClaimResultClosedTooltip");
            }

            if (status.IsCompanyClosed())
            {
                return Tr.Get("OffhireClaimResultCompanyClosedTooltip");
            }

            return null;
        }
        
        /// <summary>
        /// OffHireStatus is tested with HasFlag, so several flags can be set at once, and the order
        /// below is the priority. For example, ResultRejected together with OffHireInvalid gives
        /// the rejected tooltip. Only TcOutInvalid uses isManualTcOut, correctionType and
        /// sailingType.
        /// </summary>
        private string GetOffHireTooltip(OffHireStatus status, OffHireSailingType sailingType, bool? isManualTcOut=null, SoaCorrectionType? correctionType=null)
        {
            if (status.HasFlag(OffHireStatus.ResultAgreedByAccountDataNotFound))
            {
                return Tr.Get("OffhireClaimResultAgreedByAccountDataNotFoundTooltip");
            }
            
            if (status.HasFlag(OffHireStatus.ResultRejected))
            {
                return Tr.Get("OffhireClaimResultRejectedTooltip");
            }
            
            if (status.HasFlag(OffHireStatus.ResultTcOutInvalid))
            {
                return Tr.Get("OffhireClaimResultTcOutInvalidTooltip");
            }

            if (status.HasFlag(OffHireStatus.OffHireInvalid))
            {
                return Tr.Get("OffHireSailingPeriodInvalidTooltip");
            }

            // CharterHireInvalid and HireInvalid share the same key as the Ballast TcOut case.
            if (status.HasFlag(OffHireStatus.CharterHireInvalid))
            {
                return Tr.Get("OffHireSailingPeriodTooltip");
            }

            if (status.HasFlag(OffHireStatus.HireInvalid))
            {
                return Tr.Get("OffHireSailingPeriodTooltip");
            }

            // Inside TcOutInvalid the order is a manual TC-out first, then any correction type,
            // then the sailing type.
            if (status.HasFlag(OffHireStatus.TcOutInvalid))
            {
                // A null isManualTcOut counts as not manual.
                if (isManualTcOut.HasValue && isManualTcOut.Value)
                {
                    return Tr.Get("OffhireClaimResultTcOutInvalidTooltip");
                }

                // Unvalidated or ProposeDateTimeInvalid gets the unvalidated key. Any other
                // correction type gets the general TC-out-invalid key.
                if (correctionType.HasValue)
                {
                    if (correctionType == SoaCorrectionType.Unvalidated
                        || correctionType == SoaCorrectionType.ProposeDateTimeInvalid)
                    {
                        return Tr.Get("OffHireClaimTcOocTcOutInvalidUnvalidatedTooltip");
                    }

                    return Tr.Get("OffHireClaimTcOocTcOutInvalidTooltip");
                }

                if (sailingType == OffHireSailingType.Ballast)
                {
                    return Tr.Get("OffHireSailingPeriodTooltip");
                }

                if (sailingType == OffHireSailingType.Laden)
                {
                    return Tr.Get("OffHireSailingPeriodIncludeHireNotGivenTooltip");
                }

                // Reached when the sailing type is neither Ballast nor Laden.
                return Tr.Get("OffHireClaimTcOocTcOutInvalidTooltip");
            }

            // Checked last, so any earlier flag hides this tooltip.
            if (status.HasFlag(OffHireStatus.ClaimPeriodInvalid))
            {
                return Tr.Get("OffHireClaimPeriodInvalidTooltip");
            }

            return null;
        }
        
        /// <summary>
        /// An invalid port wins over an invalid fixed port. Returns null when neither is set.
        /// </summary>
        private string GetOnHireClaimTooltip(bool hasInvalidPort, bool hasInvalidFixedPort)
        {
            if (hasInvalidPort)
            {
                return Tr.Get("OnHireClaimPeriodInvalidTooltip");
            }

            if (hasInvalidFixedPort)
            {
                return Tr.Get("OnHireClaimHasInvalidDirectedPortTooltip");
            }

            return null;
        }

        /// <summary>
        /// Both the multi-value and single-value ConvertBack throw, so bindings must be one way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture) { throw new NotSupportedException(); }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { throw new NotSupportedException(); }
        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
}
