/*
 * Binds a NoonReport to its editor, pre-filling the reporting time with today's UTC date at
 * 23:59:59, and lets the user set the report's position and time through a coordinate dialog.
 */
using System;
using System.Windows;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor.Reports
{
    public partial class NoonReportControl
    {
        public static readonly DependencyProperty ReportProperty =
            DependencyProperty.Register(nameof(Report), typeof(NoonReport), typeof(NoonReportControl),
                new PropertyMetadata(new NoonReport()));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(NoonReportControl));

        public NoonReport Report
        {
            get { return (NoonReport)GetValue(ReportProperty); }
            set { SetValue(ReportProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public NoonReportControl()
        {
            DataContext = this;
            InitializeComponent();
            // Set after InitializeComponent, since the named editor exists only once the XAML is
            // loaded; the time part is fixed at the last second of the current UTC day.
            udteReportingTime.EditValue = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 23, 59, 59);
        }

        private void PositionButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is seeded from PlaceOnCommunicationRoute, falling back to latitude 0,
            // longitude 0 and a zero time when the report or place is missing. An accepted result
            // is written to Position and DateTime instead.
            var latitude = Report?.PlaceOnCommunicationRoute?.Latitude ?? 0;
            var longitude = Report?.PlaceOnCommunicationRoute?.Longitude ?? 0;
            var time = Report?.DateTime ?? TimeSpan.Zero;

            var coordinate = new DDCoordinate(latitude, longitude, time);
            var positionDialog = new CoordinateDialog(coordinate);
            // Making the hosting window the owner keeps the dialog modal over that window and
            // centred on it.
            positionDialog.Owner = Window.GetWindow(this);
            positionDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var result = positionDialog.ShowDialog();

            // ShowDialog returns null or false on cancel; only an explicit true changes the
            // report, and only when there is one.
            if (result.HasValue && result.Value && Report != null)
            {
                Report.Position = positionDialog.Coordinate;
                Report.DateTime = positionDialog.Coordinate.Time;
            }
        }
    }
}
