/*
 * Backs a WPF editor for a departure report. It accepts either a DepartureReport or a
 * DeparturePositionReport through its own dependency property and copies whichever was set last
 * into Report, the single object the handlers work on. Distance edits from the DevExpress editors
 * are checked against the report's limits before being written back. Tab presses and closing the
 * port type popup move keyboard focus forward through one shared, wrapping traversal request.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor.Reports
{
    public partial class DepartureReportControl
    {
        /// <summary>
        /// Report is typed as object so it can hold either report kind. The distance handlers test
        /// its runtime type, DeparturePositionReport first, and do nothing when it is neither.
        /// </summary>
        public static readonly DependencyProperty ReportProperty = DependencyProperty.Register("Report", typeof(object), typeof(DepartureReportControl), new PropertyMetadata(new object()));
        /// <summary>
        /// Both typed report properties route their changes through SetReport, so setting either
        /// one, including to null, replaces Report with that value.
        /// </summary>
        public static readonly DependencyProperty DepartureReportProperty = DependencyProperty.Register("DepartureReport", typeof(DepartureReport), typeof(DepartureReportControl), new PropertyMetadata(DepartureReportPropertyChanged));
        public static readonly DependencyProperty DeparturePositionReportProperty = DependencyProperty.Register("DeparturePositionReport", typeof(DeparturePositionReport), typeof(DepartureReportControl), new PropertyMetadata(DeparturePositionReportPropertyChanged));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof (bool), typeof (DepartureReportControl));

        /// <summary>
        /// Built once in the constructor and reused by the Tab and popup handlers. Wrapped lets
        /// focus move from the last focusable element back to the first.
        /// </summary>
        private readonly TraversalRequest nextDirection;

        public object Report
        {
            get { return GetValue(ReportProperty); }
            set { SetValue(ReportProperty, value); }
        }

        public DepartureReport DepartureReport
        {
            get { return (DepartureReport)GetValue(DepartureReportProperty); }
            set { SetValue(DepartureReportProperty, value); }
        }

        public DeparturePositionReport DeparturePositionReport
        {
            get { return (DeparturePositionReport)GetValue(DeparturePositionReportProperty); }
            set { SetValue(DeparturePositionReportProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        private static void DepartureReportPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((DepartureReportControl)sender).SetReport(e.NewValue as DepartureReport);
        }

        private static void DeparturePositionReportPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((DepartureReportControl)sender).SetReport(e.NewValue as DeparturePositionReport);
        }

        public DepartureReportControl()
        {
            nextDirection = new TraversalRequest(FocusNavigationDirection.Next)
            {
                Wrapped = true
            };

            // Bindings in the XAML resolve against this control's own properties, such as Report
            // and IsReadOnly.
            DataContext = this;
            InitializeComponent();
        }

        /// <summary>
        /// Tab moves focus one element forward here, and the event is marked handled, so WPF's own
        /// Tab navigation does not move focus a second time.
        /// </summary>
        private void UcDepartureReport_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            if (key == Key.Tab)
            {
                if (Keyboard.FocusedElement is UIElement focusedElement)
                {
                    focusedElement.MoveFocus(nextDirection);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// After a port type is picked from the popup, focus advances to the next element; nothing
        /// happens if no UIElement has focus.
        /// </summary>
        private void PortType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (Keyboard.FocusedElement is UIElement focusedElement)
            {
                focusedElement.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Keeps TotalDistance strictly below MaximumDistance. With a maximum of 5000, typing
        /// 4999.5 is stored, while 5000 or more is ignored and the report keeps its previous total.
        /// </summary>
        private void GseDistanceTotal_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (Report is DeparturePositionReport departurePositionReport)
            {
                if (e.NewValue is double newTotalDistance)
                {
                    var upperBound = departurePositionReport.MaximumDistance;

                    if (newTotalDistance < upperBound)
                    {
                        departurePositionReport.TotalDistance = newTotalDistance;
                    }

                    return;
                }

                // A non-double edit value, such as null from a cleared editor, clears the total.
                departurePositionReport.TotalDistance = null;

                return;
            }

            // The same rules apply to a plain DepartureReport; any other Report value leaves the
            // edit unapplied.
            if (!(Report is DepartureReport departureReport))
            {
                return;
            }

            if (e.NewValue is double newCurrentTotalDistance)
            {
                var upperBound = departureReport.MaximumDistance;

                if (newCurrentTotalDistance < upperBound)
                {
                    departureReport.TotalDistance = newCurrentTotalDistance;
                }

                return;
            }

            departureReport.TotalDistance = null;
        }

        private void GseDistanceEca_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (Report is DeparturePositionReport departurePositionReport)
            {
                if (e.NewValue is double newEcaDistance)
                {
                    // When a total exists, the ECA distance is bounded by it. With no total yet,
                    // any double is stored unchecked, so the bound holds only if the total is
                    // entered first.
                    if (departurePositionReport.TotalDistance != null)
                    {
                        var totalDistance = departurePositionReport.TotalDistance.GetValueOrDefault();

                        // EcaDistance is stored only when it is not greater than the existing
                        // TotalDistance; a greater value leaves EcaDistance unchanged.
                        if (newEcaDistance <= totalDistance)
                        {
                            departurePositionReport.EcaDistance = newEcaDistance;
                        }

                        return;
                    }

                    departurePositionReport.EcaDistance = newEcaDistance;
                }

                return;
            }

            if (!(Report is DepartureReport departureReport))
            {
                return;
            }

            // Unlike the total distance, a non-double value here leaves EcaDistance unchanged
            // rather than clearing it.
            if (!(e.NewValue is double newCurrentEcaDistance))
            {
                return;
            }

            if (departureReport.TotalDistance != null)
            {
                var totalDistance = departureReport.TotalDistance.GetValueOrDefault();

                // Equal values are accepted: with a total of 120, an ECA distance of 120 is stored
                // and 120.1 is ignored.
                if (newCurrentEcaDistance <= totalDistance)
                {
                    departureReport.EcaDistance = newCurrentEcaDistance;
                }

                return;
            }

            departureReport.EcaDistance = newCurrentEcaDistance;
        }

        private void SetReport(object report)
        {
            Report = report;
        }
    }
}
