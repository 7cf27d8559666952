/*
 * A WPF user control edits one of two report types: an ArrivalReport or an ArrivalPositionReport.
 * Each typed dependency property copies its new value into the untyped Report property, so the
 * handlers below only need to check what Report currently holds. The distance handlers write
 * edited values into that report, but only while the ECA distance stays no greater than the total
 * distance. Closing the arrival-time popup normally recalculates the report's derived sailing-time
 * fields. The Escape key and the port and ETD popups move keyboard focus forward.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor.Reports
{
    /// <summary>
    /// ArrivalReportControl.xaml etkileşim mantığı
    /// </summary>
    public partial class ArrivalReportControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// One request object is shared by the three handlers that move focus to the next element,
        /// so none of them builds a new one.
        /// </summary>
        private readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Holds whichever report the most recent typed-property change supplied, or null. The
        /// event handlers cast it to find out which report type is being edited.
        /// </summary>
        public static readonly DependencyProperty ReportProperty =
            DependencyProperty.Register(
                nameof(Report),
                typeof(object),
                typeof(ArrivalReportControl),
                new PropertyMetadata(null));

        public object Report
        {
            get => GetValue(ReportProperty);
            set => SetValue(ReportProperty, value);
        }

        public static readonly DependencyProperty ArrivalReportProperty =
            DependencyProperty.Register(
                nameof(ArrivalReport),
                typeof(ArrivalReport),
                typeof(ArrivalReportControl),
                new PropertyMetadata(ArrivalReportPropertyChanged));

        public ArrivalReport ArrivalReport
        {
            get => (ArrivalReport)GetValue(ArrivalReportProperty);
            set => SetValue(ArrivalReportProperty, value);
        }

        public static readonly DependencyProperty ArrivalPositionReportProperty =
            DependencyProperty.Register(
                nameof(ArrivalPositionReport),
                typeof(ArrivalPositionReport),
                typeof(ArrivalReportControl),
                new PropertyMetadata(ArrivalPositionReportPropertyChanged));

        public ArrivalPositionReport ArrivalPositionReport
        {
            get => (ArrivalPositionReport)GetValue(ArrivalPositionReportProperty);
            set => SetValue(ArrivalPositionReportProperty, value);
        }

        /// <summary>
        /// This property is registered without metadata, so its default is false. The code in this
        /// file never reads it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                nameof(IsReadOnly),
                typeof(bool),
                typeof(ArrivalReportControl));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// The 'as' cast gives null when the property is cleared. Clearing ArrivalReport therefore
        /// also clears Report, even if ArrivalPositionReport still holds a value.
        /// </summary>
        private static void ArrivalReportPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var thisControl = (ArrivalReportControl)sender;
            var arrivalReport = e.NewValue as ArrivalReport;
            thisControl.Report = arrivalReport;
        }

        private static void ArrivalPositionReportPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var thisControl = (ArrivalReportControl)sender;
            var arrivalReport = e.NewValue as ArrivalPositionReport;
            thisControl.Report = arrivalReport;
        }

        #endregion

        #region Constructors

        public ArrivalReportControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Port popup kapandığında bir sonraki kontrole geçer
        /// </summary>
        private void PortType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // FocusedElement can be null or something other than a UIElement; the pattern match
            // skips the move in either case.
            if (Keyboard.FocusedElement is UIElement focusedElement)
            {
                focusedElement.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Tüm karta erişildiyse ana karta gönderir
        /// </summary>
        private void UcArrivalReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is acted on. The event is not marked handled, so other handlers still
            // receive it.
            if (e.Key == Key.Escape && Keyboard.FocusedElement is UIElement focusedElement)
            {
                focusedElement.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Geliş bilgilerinde kalan olarak gösterilmesi gereken mesafeyi rapora gönderir
        /// </summary>
        private void GseDistanceTotal_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The position report is checked first. If Report holds neither type, both casts give
            // null and the edit is dropped.
            var arrivalPositionReport = Report as ArrivalPositionReport;
            var arrivalReport = Report as ArrivalReport;

            if (e.NewValue is double val)
            {
                if (arrivalPositionReport != null)
                {
                    // A total below the current ECA distance is rejected, and the report keeps its
                    // previous total. Example: ECA 40, typed total 30: 30 < 40 is true, so nothing
                    // is written; a total of 50 would be stored.
                    if (!(val < arrivalPositionReport.DistanceEca))
                    {
                        arrivalPositionReport.DistanceTotal = val;
                    }
                }
                else if (arrivalReport != null)
                {
                    if (!(val < arrivalReport.DistanceEca))
                    {
                        arrivalReport.DistanceTotal = val;
                    }
                }
            }
            else
            {
                // Any value that is not a double, such as a cleared editor, sets the report's
                // total to null.
                if (arrivalPositionReport != null)
                {
                    arrivalPositionReport.DistanceTotal = null;
                }
                else if (arrivalReport != null)
                {
                    arrivalReport.DistanceTotal = null;
                }
            }
        }

        /// <summary>
        /// Geliş bilgilerinde kalan,
        /// emisyon tabi sulara olan mesafeyi rapora gönderir
        /// </summary>
        private void GseDistanceEca_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var arrivalPositionReport = Report as ArrivalPositionReport;
            var arrivalReport = Report as ArrivalReport;

            // Values that are not doubles are ignored here, so the ECA distance is never set to
            // null by this handler.
            if (e.NewValue is double val)
            {
                if (arrivalPositionReport != null)
                {
                    // An ECA distance above the total is rejected. Example: total 100, ECA 120 is
                    // ignored. When DistanceTotal is null the lifted comparison is false, so any
                    // ECA value is accepted.
                    if (!(arrivalPositionReport.DistanceTotal < val))
                    {
                        arrivalPositionReport.DistanceEca = val;
                    }
                }
                else if (arrivalReport != null)
                {
                    if (!(arrivalReport.DistanceTotal < val))
                    {
                        arrivalReport.DistanceEca = val;
                    }
                }
            }
        }

        /// <summary>
        /// Tarih popup kapandığında hedef de buna göre belirlenir
        /// </summary>
        private void UdteArrivalTime_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Only a normal close recalculates the derived fields; any other close mode leaves the
            // previously computed values unchanged.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                var arrivalPositionReport = Report as ArrivalPositionReport;
                var arrivalReport = Report as ArrivalReport;

                if (arrivalPositionReport != null)
                {
                    // Each derived field is computed by the extension helper from the report's
                    // current values and written back onto the same report.
                    arrivalPositionReport.XTotalSailedTime = ArrivalPositionReportExtensions.GetXTotalSailedTime(arrivalPositionReport);
                    arrivalPositionReport.XArrivalTime = ArrivalPositionReportExtensions.GetXArrivalTime(arrivalPositionReport);
                }
                else if (arrivalReport != null)
                {
                    // For arrival reports, the sailed time is stored as separate day and hour
                    // fields instead of a single value.
                    arrivalReport.XSailedTimeDays = ArrivalReportExtensions.GetXTotalSailedTimeDays(arrivalReport);
                    arrivalReport.XSailedTimeHours = ArrivalReportExtensions.GetXTotalSailedTimeHours(arrivalReport);
                }
            }
        }

        #endregion

        /// <summary>
        /// Focus moves forward whenever the ETD popup closes, whatever the close mode.
        /// </summary>
        private void UdteEtd_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (Keyboard.FocusedElement is UIElement focusedElement)
            {
                focusedElement.MoveFocus(nextDirection);
            }
        }
    }
}
