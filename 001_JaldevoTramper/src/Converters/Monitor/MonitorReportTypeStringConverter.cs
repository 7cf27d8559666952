/*
 * Builds the display label of a monitor report from its runtime type. Position reports and captain
 * reports each get their own nested type switch. A captain report that is still unconfirmed can be
 * marked with an extra space, and any unmatched report becomes "Unknown Report".
 */
using Jaldevo.Tramper.Types.Monitor;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 리포트 유형 스트링 컨버터.
    /// </summary>
    public class MonitorReportTypeStringConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// 캡틴 리포트인지 체크.
        /// </summary>
        public bool ShowCaptainReportStatus { get; set; }

        /// <summary>
        /// 모니터 리포트 유형 스트링 컨버터
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The outer case only picks the family, and the inner switch on the same value picks
            // the concrete type.
            switch (value)
            {
                case PositionReport:
                    switch (value)
                    {
                        // Departure and arrival position reports append their Code after the label
                        // text.
                        case DeparturePositionReport departurePosition:
                            return "Port Departure Report " + departurePosition.Code;

                        case ArrivalPositionReport arrivalPosition:
                            return "Port Arrival Position Report " + arrivalPosition.Code;

                        case AisPositionReport position:
                            // Only a positive LateMinutes labels the report "AIS". Zero or
                            // negative gives an empty label.
                            if (position.LateMinutes > 0)
                            {
                                return "AIS";
                            }
                            else
                            {
                                return "";
                            }
                    }
                    // A PositionReport of any other subtype breaks out and becomes "Unknown
                    // Report".
                    break;

                case CaptainReport:
                    // The outer case has already proved the type, so this cast cannot yield null.
                    var captainReportString = value as CaptainReport;

                    var captainReportSpacer = string.Empty;
                    // The marker space is added only when ShowCaptainReportStatus is set and the
                    // report is unconfirmed.
                    if (ShowCaptainReportStatus && !captainReportString.IsConfirmed)
                    {
                        captainReportSpacer = " ";
                    }

                    // Example: an unconfirmed NoonReport with the flag on gives "Noon Report "
                    // plus the marker, so the label ends in two spaces. A confirmed one ends in
                    // one.
                    string captainStatus = captainReportSpacer;

                    switch (value)
                    {
                        // Departure and arrival captain reports put the port name before the
                        // marker, with no space between.
                        case DepartureReport departureReport:
                            return "Capt Departure Report " + departureReport.PortName + captainStatus;

                        case ArrivalReport arrivalReport:
                            return "Capt Arrival Report " + arrivalReport.PortName + captainStatus;

                        case NoonReport:
                            return "Noon Report " + captainStatus;

                        case StoppageReport:
                            return "Stoppage Report " + captainStatus;

                        case ResumingReport:
                            return "Resuming Report " + captainStatus;
                    }
                    // A CaptainReport subtype that is not listed also falls to "Unknown Report".
                    break;
            }
            // Also returned for null and for any value that is neither report family.
            return "Unknown Report";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
