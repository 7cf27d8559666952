/*
 * Backs a WPF user control that edits a StoppageReport, exposing the report and a read-only flag
 * as dependency properties for XAML binding. Its position button opens a modal coordinate dialog
 * seeded from the report's project port and time. On confirmation, the chosen position and
 * date-time are written back to the bound report.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor.Reports
{
    /// <summary>
    /// Interaction logic for StoppageReportControl.xaml
    /// </summary>
    public partial class StoppageReportControl : UserControl
    {
        // DependencyProperty as the backing store for Report.
        public static readonly DependencyProperty ReportProperty =
            DependencyProperty.Register(
                nameof(Report),
                typeof(StoppageReport),
                typeof(StoppageReportControl),
                new PropertyMetadata(null));

        public StoppageReport Report
        {
            get => (StoppageReport)GetValue(ReportProperty);
            set => SetValue(ReportProperty, value);
        }

        /// <summary>
        /// With no metadata registered, the flag starts as false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                nameof(IsReadOnly),
                typeof(bool),
                typeof(StoppageReportControl));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public StoppageReportControl()
        {
            InitializeComponent();
        }

        private void PositionButton_Click(object sender, RoutedEventArgs e)
        {
            // Both coordinates come from ProjectPort(); a missing report or port falls back to 0
            // for each, so the dialog then starts at 0,0.
            var curPort = Report?.ProjectPort();
            double? initLatitude = curPort?.Latitude();
            double initLat = initLatitude.GetValueOrDefault();

            var curPos = Report?.ProjectPort();
            double? initLongitude = curPos?.Longitude();
            double initLon = initLongitude.GetValueOrDefault();

            // The date part is dropped, so a project time of 08:15 on any day seeds the dialog
            // with 08:15:00, or zero when no report is bound.
            var initTime = Report is null ? TimeSpan.Zero : Report.ProjectDateTime().TimeOfDay;

            var dialog = new CoordinateDialog(new GeoCoordinateInit(initLat, initLon, initTime));

            // The parent window becomes the owner so that CenterOwner has a window to center on.
            dialog.Owner = this.GetParentWindow();
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Nothing is written unless the dialog returns true and a report is still bound; the
            // position is applied first, then the date-time from the same dialog coordinate.
            if (dialog.ShowDialog().Value && Report != null)
            {
                Report.SetProjectPosition(dialog.GeoCoordinate());
                Report.SetProjectDateTime(dialog.GeoCoordinate().CurrentDateTime());
            }
        }

        private void GseTotalDistance_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void GseEcaDistance_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }
    }
}
