/*
 * Builds the tooltip for a bunker calculator status button from a consumption section's status
 * flags. Convert asks for an error message first and falls back to a warning only when no error
 * flag matches. Each helper tests its flags in a fixed order and returns the first match. That
 * flag then selects a localized format string and filters the per-grade statuses, so the tooltip
 * names the bunker types carrying the same flag.
 */
using System.Linq;
using System.Windows.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.BunkerCalculators;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Converters.BunkerCalculator
{
    /// <summary>
    /// Converts the status string into the tooltip message showing on the status button
    /// </summary>
    public class StatusTooltipConverter : StatusConverter, IValueConverter
    {
        /// <summary>
        /// Any value that is not a section status yields a null tooltip.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is TimeCharterConsumptionSectionStatus status
                ? GetErrorMessage(status) ?? GetWarningMessage(status)
                : null;
        }

        /// <summary>
        /// With several warning flags set, only the first in order is reported: invalid ports, then
        /// missing shaft speed, then missing speed/RPM.
        /// </summary>
        private string GetWarningMessage(TimeCharterConsumptionSectionStatus status)
        {
            var statusType = status.StatusType;

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.InvalidPorts))
            {
                return GetStatusMessage("Tooltip.Status.InvalidPorts", status, TimeCharterConsumptionSectionStatusType.InvalidPorts);
            }

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.MissingShaftSpeed))
            {
                return GetStatusMessage("Tooltip.Status.MissingShaftSpeed", status, TimeCharterConsumptionSectionStatusType.MissingShaftSpeed);
            }

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.MissingSpeedRpm))
            {
                return GetStatusMessage("Tooltip.Status.MissingSpeedRpm", status, TimeCharterConsumptionSectionStatusType.MissingSpeedRpm);
            }

            return null;
        }

        /// <summary>
        /// For example, flags MissingDistance plus SpeedTooHigh report only the missing distance.
        /// </summary>
        private string GetErrorMessage(TimeCharterConsumptionSectionStatus status)
        {
            var statusType = status.StatusType;

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.MissingDistance))
            {
                return GetStatusMessage("Tooltip.Status.MissingDistance", status, TimeCharterConsumptionSectionStatusType.MissingDistance);
            }

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.InvalidHfKm))
            {
                return GetStatusMessage("Tooltip.Status.InvalidHfKm", status, TimeCharterConsumptionSectionStatusType.InvalidHfKm);
            }

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.SpeedTooHigh))
            {
                return GetStatusMessage("Tooltip.Status.SpeedTooHigh", status, TimeCharterConsumptionSectionStatusType.SpeedTooHigh);
            }

            if (statusType.HasFlag(TimeCharterConsumptionSectionStatusType.MoreThanOneEcaSector))
            {
                return GetStatusMessage("Tooltip.Status.MoreThanOneECASector", status, TimeCharterConsumptionSectionStatusType.MoreThanOneEcaSector);
            }

            return null;
        }

        private string GetStatusMessage(string keyMessage, TimeCharterConsumptionSectionStatus status, TimeCharterConsumptionSectionStatusType statusType)
        {
            // Only grade statuses carrying the same flag contribute. With two matching grades,
            // their types appear joined by a comma and space; with none, the placeholder gets an
            // empty string.
            var bunkersType = status.BunkerStatuses
                .Where(x => x.StatusType.HasFlag(statusType))
                .Select(x => x.BunkerType);

            // The localized text of the key is the format string; its {0} placeholder receives
            // the grade list.
            return string.Format(StringResourceManager.Instance.GetString(keyMessage), string.Join(", ", bunkersType));
        }

        #region MarkupExtension
        /// <summary>
        /// Returns this instance so the converter can be used inline as a markup extension.
        /// </summary>
        public override object ProvideValue(System.IServiceProvider serviceProvider) =>
                    this;
        #endregion
    }
}
