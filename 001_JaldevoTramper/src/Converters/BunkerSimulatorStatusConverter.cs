/*
 * Combines a price-side and a port-side bunker simulator status into one localized message for
 * display. GetStatus chooses a family of messages: errors when either side reports an unhandled
 * error, price warnings when both sides report one, and consumption warnings otherwise. Each
 * family checks the price status first, then the port status, walking its flags in a fixed
 * priority order and stopping at the first match. GetStatusMessage then fills the chosen text with
 * the bunker types whose own status carries that flag, and null is returned when no listed flag is
 * set.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters
{
    internal class BunkerSimulatorStatusConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Expects the price status at index 0 and the port status at index 1, so the MultiBinding
        /// must list them in that order. If either value is not a status, for example while a
        /// binding is still unset, the result is null.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] is BunkerSimulatorStatus priceStatus && values[1] is BunkerSimulatorStatus portStatus)
            {
                return GetStatus(priceStatus, portStatus);
            }

            return null;
        }

        /// <summary>
        /// Only one family is used per call. An unhandled error on either side outranks everything
        /// else. The price-warning family needs both sides to report a price warning, so a price
        /// warning on one side alone falls through to the consumption family.
        /// </summary>
        public static object GetStatus(BunkerSimulatorStatus priceStatus, BunkerSimulatorStatus portStatus)
        {
            if (priceStatus.IsStatusUnhandledError() || portStatus.IsStatusUnhandledError())
            {
                return GetErrorStatus(priceStatus, portStatus);
            }
            else if (priceStatus.IsPriceWarning() && portStatus.IsPriceWarning())
            {
                return GetWarningStatus(priceStatus, portStatus);
            }

            // Mixed cases also land here, such as one side with a price warning and the other
            // without. This family only looks at ReturnPort and CheaperOrDeliveryWithin, so any
            // other flags give null.
            return GetWarningConsumptionStatus(priceStatus, portStatus);
        }

        /// <summary>
        /// Checks the same ten flags on each side in the same order, and that order is the
        /// priority. A price status carrying both DispatchPort and Outdated yields the dispatch
        /// message. The port status is consulted only when the price status has none of the ten
        /// flags.
        /// </summary>
        public static object GetWarningStatus(BunkerSimulatorStatus priceStatus, BunkerSimulatorStatus portStatus)
        {
            BunkerSimulatorStatusType priceStatusType = priceStatus.GetBunkerStatus();
            BunkerSimulatorStatusType portStatusType = portStatus.GetBunkerStatus();

            // HasFlag tests bits, so a status combining several flags matches the first one listed
            // here, even if later ones are also set.
            if (priceStatusType.HasFlag(BunkerSimulatorStatusType.AltClosed))
            {
                return GetStatusMessage("WarnPricePortsChangeBothAltClosed", priceStatus, BunkerSimulatorStatusType.AltClosed);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.DispatchPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothDispatch", priceStatus, BunkerSimulatorStatusType.DispatchPort);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.ExpectedDispatchPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothExpectedDispatch", priceStatus, BunkerSimulatorStatusType.ExpectedDispatchPort);
            }
            else if(priceStatusType.HasFlag(BunkerSimulatorStatusType.ReturnPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothReturn", priceStatus, BunkerSimulatorStatusType.ReturnPort);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.Unknown))
            {
                return GetStatusMessage("WarnPricePortsChangeBothNotFount", priceStatus, BunkerSimulatorStatusType.Unknown);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.Void))
            {
                return GetStatusMessage("WarnPricePortsChangeBothVoid", priceStatus, BunkerSimulatorStatusType.Void);
            }
            else if(priceStatusType.HasFlag(BunkerSimulatorStatusType.PortNotFound))
            {
                return GetStatusMessage("WarnPricePortsChangeBothNotFound", priceStatus, BunkerSimulatorStatusType.PortNotFound);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.PriceNotFound))
            {
                return GetStatusMessage("WarnPricePortsChangeBothPriceNotFound", priceStatus, BunkerSimulatorStatusType.PriceNotFound);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.CheaperOrDeliveryWithin))
            {
                return GetStatusMessage("WarnPricePortsChangeBothCheaperOrDeliveryWithin", priceStatus, BunkerSimulatorStatusType.CheaperOrDeliveryWithin);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.Outdated))
            {
                return GetStatusMessage("WarnPricePortsChangeBothOutdated", priceStatus, BunkerSimulatorStatusType.Outdated);
            }

            // Reached only when the price status matched nothing above, so the message now lists
            // bunker types taken from the port status.
            if (portStatusType.HasFlag(BunkerSimulatorStatusType.AltClosed))
            {
                return GetStatusMessage("WarnPricePortsChangeBothAltClosed", portStatus, BunkerSimulatorStatusType.AltClosed);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.DispatchPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothDispatch", portStatus, BunkerSimulatorStatusType.DispatchPort);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.ExpectedDispatchPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothExpectedDispatch", portStatus, BunkerSimulatorStatusType.ExpectedDispatchPort);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.ReturnPort))
            {
                return GetStatusMessage("WarnPricePortsChangeBothReturn", portStatus, BunkerSimulatorStatusType.ReturnPort);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.Unknown))
            {
                return GetStatusMessage("WarnPricePortsChangeBothNotFount", portStatus, BunkerSimulatorStatusType.Unknown);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.Void))
            {
                return GetStatusMessage("WarnPricePortsChangeBothVoid", portStatus, BunkerSimulatorStatusType.Void);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.PortNotFound))
            {
                return GetStatusMessage("WarnPricePortsChangeBothNotFound", portStatus, BunkerSimulatorStatusType.PortNotFound);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.PriceNotFound))
            {
                return GetStatusMessage("WarnPricePortsChangeBothPriceNotFound", portStatus, BunkerSimulatorStatusType.PriceNotFound);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.CheaperOrDeliveryWithin))
            {
                return GetStatusMessage("WarnPricePortsChangeBothCheaperOrDeliveryWithin", portStatus, BunkerSimulatorStatusType.CheaperOrDeliveryWithin);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.Outdated))
            {
                return GetStatusMessage("WarnPricePortsChangeBothOutdated", portStatus, BunkerSimulatorStatusType.Outdated);
            }

            // Null is returned when neither side carries any of the listed flags, so the bound
            // element gets no message.
            return null;
        }

        /// <summary>
        /// Handles only two flags, ReturnPort before CheaperOrDeliveryWithin. The price status
        /// again takes precedence over the port status.
        /// </summary>
        public static object GetWarningConsumptionStatus(BunkerSimulatorStatus priceStatus, BunkerSimulatorStatus portStatus)
        {
            BunkerSimulatorStatusType priceStatusType = priceStatus.GetBunkerStatus();
            BunkerSimulatorStatusType portStatusType = portStatus.GetBunkerStatus();

            if(priceStatusType.HasFlag(BunkerSimulatorStatusType.ReturnPort))
            {
                return GetStatusMessage("WarnConsumptionPortsChangeBothPriceNotFound", priceStatus, BunkerSimulatorStatusType.ReturnPort);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.CheaperOrDeliveryWithin))
            {
                return GetStatusMessage("WarnConsumptionPortsChangeBothUnknown", priceStatus, BunkerSimulatorStatusType.CheaperOrDeliveryWithin);
            }
            
            if (portStatusType.HasFlag(BunkerSimulatorStatusType.ReturnPort))
            {
                return GetStatusMessage("WarnConsumptionPortsChangeBothPriceNotFound", portStatus, BunkerSimulatorStatusType.ReturnPort);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.CheaperOrDeliveryWithin))
            {
                return GetStatusMessage("WarnConsumptionPortsChangeBothUnknown", portStatus, BunkerSimulatorStatusType.CheaperOrDeliveryWithin);
            }

            return null;
        }

        /// <summary>
        /// The message comes from whichever side first shows AltClosed, Unknown or Void, checking
        /// the price side first. This holds no matter which side triggered the unhandled-error
        /// check in GetStatus.
        /// </summary>
        public static object GetErrorStatus(BunkerSimulatorStatus priceStatus, BunkerSimulatorStatus portStatus)
        {
            BunkerSimulatorStatusType priceStatusType = priceStatus.GetBunkerStatus();
            BunkerSimulatorStatusType portStatusType = portStatus.GetBunkerStatus();

            if (priceStatusType.HasFlag(BunkerSimulatorStatusType.AltClosed))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothUnknown", priceStatus, BunkerSimulatorStatusType.AltClosed);
            }
            else if (priceStatusType.HasFlag(BunkerSimulatorStatusType.Unknown))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothVoid", priceStatus, BunkerSimulatorStatusType.Unknown);
            }
            else if(priceStatusType.HasFlag(BunkerSimulatorStatusType.Void))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothPortNotFound", priceStatus, BunkerSimulatorStatusType.Void);
            }

            if (portStatusType.HasFlag(BunkerSimulatorStatusType.AltClosed))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothUnknown", portStatus, BunkerSimulatorStatusType.AltClosed);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.Unknown))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothVoid", portStatus, BunkerSimulatorStatusType.Unknown);
            }
            else if (portStatusType.HasFlag(BunkerSimulatorStatusType.Void))
            {
                return GetStatusMessage("WarnErrorPortsChangeBothPortNotFound", portStatus, BunkerSimulatorStatusType.Void);
            }

            return null;
        }

        /// <summary>
        /// Builds the message from per-bunker statuses rather than the combined one. keyMessage
        /// picks the localized text, totalStatus supplies the bunkers, and status is the single
        /// flag to filter by.
        /// </summary>
        private static string GetStatusMessage(string keyMessage, BunkerSimulatorStatus totalStatus, BunkerSimulatorStatusType status)
        {
            // Only bunkers whose own status has the flag are listed, in their stored order. If two
            // bunker types match, they are joined as "A, B"; if none match, the placeholder gets
            // an empty string.
            var bunkerWithStatus = totalStatus.BunkerStatuses.Where(x => x.GetBunkerStatus().HasFlag(status))
                    .Select(x => x.BunkerType);

            // The localized text of the key is used as the format string, so its {0} placeholder
            // receives the list. A key with no text comes back as the key itself, and stray
            // braces throw a FormatException.
            return string.Format(StringResourceManager.Instance.GetString(keyMessage), $"{string.Join(", ", bunkerWithStatus)}");
        }

        /// <summary>
        /// No reverse conversion exists, because a message cannot be turned back into two statuses.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension without
        /// declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
