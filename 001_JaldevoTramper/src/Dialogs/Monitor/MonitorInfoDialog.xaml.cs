/*
 * Shows one floating information window at a time for a monitored vessel's position report, and
 * keeps it tied to the window that opened it. The static entry points close any open instance and
 * build a new one. Building sets the owner, the position and which panels are visible, then fills
 * the port, time, bunker and AIS areas from the current report. Buttons run the callbacks the
 * caller supplied. When the owner locks or closes, the window is disabled or closed. When the
 * window closes, it clears the shared instance and detaches from the owner's events.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.App.Converters;
using Jaldevo.Utils;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Tramper.Controls;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    /// <summary>
    /// MonitorInfoDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MonitorInfoDialog : BaseWindow
    {
        /// <summary>
        /// The single shared instance used by every static method. It is null when no window is
        /// open, and it is replaced on each ShowInfoDialog call.
        /// </summary>
        private static MonitorInfoDialog dialog;
        private readonly MonitorVM viewModel;
        /// <summary>
        /// Button callbacks supplied by ShowInfoDialog. The short overload sets only
        /// monitorManagerClick, so the other buttons invoke null and do nothing.
        /// </summary>
        private Action showRouteAlwaysClick;
        private Action positionReportClick;
        private Action monitorManagerClick;
        private Action monitorReportClick;
        private Action loadMoreClick;
        private Action loadRecentClick;
        /// <summary>
        /// The report currently displayed. LoadRecent_Click can replace it, and the Set* fill
        /// methods read it.
        /// </summary>
        private PositionReport report;
        public MonitorInfoDialog(MonitorVM vm, PositionReport positionReport)
        {
            InitializeComponent();

            viewModel = vm;
            this.report = positionReport;

            DataContext = vm;
        }



        /// <summary>
        /// The short overload displays a given report and wires only the manager button. A
        /// previously open window is closed before the new one is built.
        /// </summary>
        public static void ShowInfoDialog(MonitorVM monitorVM, PositionReport positionReport, bool vesselInfoVisible, WindowPosition windowPosition, Action monitorManagerClick, Action closing = null)
        {
            //단순히 리스트의 선택으로 보여지는경우
            if (dialog is not null)
            {
                dialog.Close();
            };

            // BuildDialog also assigns the static field, so the assignment here stores the same
            // instance.
            dialog = BuildDialog(monitorVM, positionReport, vesselInfoVisible, windowPosition);
            dialog.monitorManagerClick = monitorManagerClick;
            dialog.Show();
            // The closing callback is subscribed after Show. It runs each time this window starts
            // closing, including when a later ShowInfoDialog call closes it.
            dialog.Closing += (s, e) => closing?.Invoke();
        }
        /// <summary>
        /// The full overload always displays the vessel handler's most recent report and wires
        /// every button callback.
        /// </summary>
        public static void ShowInfoDialog(MonitorVM monitorVM, bool vesselInfoVisible, WindowPosition windowPosition, Action showRouteAlwaysClick, Action positionReportClick, Action monitorManagerClick, Action monitorReportClick, Action loadMoreClick, Action loadRecentClick, Action closing = null)
        {
            if (dialog is not null)
            {
                dialog.Close();
            };

            dialog = BuildDialog(monitorVM, monitorVM.GetVesselHandler().GetRecentPositionReport(), vesselInfoVisible, windowPosition);

            dialog.monitorManagerClick = monitorManagerClick;
            dialog.loadMoreClick = loadMoreClick;
            dialog.positionReportClick = positionReportClick;
            dialog.showRouteAlwaysClick = showRouteAlwaysClick;
            dialog.monitorReportClick = monitorReportClick;
            dialog.loadRecentClick = loadRecentClick;

            dialog.Show();
            dialog.Closing += (s, e) => closing?.Invoke();
        }
        /// <summary>
        /// Precondition: windowPosition and its Window must be a non-null BaseWindow. Otherwise
        /// SetOwner throws before any position is applied.
        /// </summary>
        protected static MonitorInfoDialog BuildDialog(MonitorVM monitorVM, PositionReport positionReport, bool vesselInfoVisible, WindowPosition windowPosition)
        {
            dialog = new(monitorVM, positionReport);

            //초기위치설정
            dialog.SetOwner(windowPosition?.Window);
            // The window is offset 35 units down and right of the given point. For example, a
            // location of (100, 200) gives Left 135 and Top 235.
            dialog.Top = windowPosition?.Location is not null ? windowPosition.Location.Value.Y + 35 : 0;
            dialog.Left = windowPosition?.Location is not null ? windowPosition.Location.Value.X + 35 : 0;
            dialog.Topmost = true;

            // Visibility is set once at build time. The fill methods below run again on
            // LoadRecent, but this one does not.
            dialog.SetVisibility(vesselInfoVisible);

            dialog.SetBunkerRobValue();
            dialog.SetContentByReportType();
            dialog.SetAisFieldValue();

            return dialog;
        }

        public static void CloseInfoDialog()
        {
            if (dialog is not null)
            {
                dialog.Close();
            }

            dialog = null;
        }
        public static bool GetIsVisible()
        {
            return (dialog is null? false: dialog.IsVisible);
        }

        private void SetVisibility(bool vesselInfoVisible)
        {
            gbVesselInfo.Visibility = vesselInfoVisible ? Visibility.Visible : Visibility.Collapsed;
            dpRoute.Visibility = vesselInfoVisible ? Visibility.Visible : Visibility.Collapsed;
            btnVoyageReport.Visibility = vesselInfoVisible ? Visibility.Visible : Visibility.Collapsed;
            btnPositionReport.Visibility = vesselInfoVisible ? Visibility.Visible : Visibility.Collapsed;

            // With vessel info shown, both button columns share the width equally as star columns.
            // Otherwise they shrink to fit content, since their buttons are collapsed.
            cdVoyageReport.Width = vesselInfoVisible ? new GridLength(1, GridUnitType.Star) : GridLength.Auto;
            cdPositionReport.Width = vesselInfoVisible ? new GridLength(1, GridUnitType.Star) : GridLength.Auto;

            //위치보고정보 or Port 이동정보
            tbReportTitle.Text = vesselInfoVisible? "Vessel Report": "Route & Arrival Report";
        }
        /// <summary>
        /// AIS reports carry no bunker data, so the panel is hidden for them. Every other report
        /// type, including a null report, shows the panel.
        /// </summary>
        private void SetBunkerRobValue()
        {
            var bunkerPart = report as AisPositionReport;
            if (bunkerPart is not null)
            {
                panBunkerPart.Visibility = Visibility.Collapsed;
                return;
            }
            else { panBunkerPart.Visibility = Visibility.Visible; }

            // Both stacks are cleared first so that a repeated call from LoadRecent_Click does not
            // append duplicate rows.
            panBunkerName.Children.Clear();
            panBunkerValue.Children.Clear();

            if (report is not null)
            {
                // Each RobValues entry adds one name label and one value label at the same index.
                // This keeps the two stacks aligned row by row.
                foreach (var robValue in report.RobValues)
                {
                    //robType > LabelName & Control
                    Label lbName = new Label();
                    Label lbValue = new Label();
                    lbName.Content = ReportTimeStringConverter.RobNameFromBunker(robValue.Key.ToString());
                    // Values are shown with two decimals. For example, 123.456 becomes "123.46".
                    lbValue.Content = $"{robValue.Value:F2}";

                    panBunkerName.Children.Add(lbName);
                    panBunkerValue.Children.Add(lbValue);
                }
            }
        }
        /// <summary>
        /// This is the mirror image of SetBunkerRobValue: the AIS panel is shown only when the
        /// report is an AisPositionReport.
        /// </summary>
        private void SetAisFieldValue()
        {
            var aisReport = report as AisPositionReport;
            if (aisReport is null)
            {
                panAisPart.Visibility = Visibility.Collapsed;
                return;
            }
            else
            {
                panAisPart.Visibility = Visibility.Visible;
            }
            if (aisReport is not null)
            {
                lbAisStatus.Content = aisReport.StatusDescription;
                lbAisSpeed.Content = "SPD : " + aisReport.SpeedText;

                lbDraft.Content = "Draft : " + aisReport.DraftText;
                lbAisDestination.Content = aisReport.Destination;
            }
        }
     
        /// <summary>
        /// The relative-time and next-port labels are collapsed up front. Each branch then reveals
        /// only what it uses, so a reload never leaves labels visible from the previous report
        /// type.
        /// </summary>
        private void SetContentByReportType()
        {
            lbPosition.Content = new PortDisplayNameConverter().Convert(report?.Port, null, null, null);
            lbRelativeTime.Visibility = Visibility.Collapsed;
            lbNextPortCaption.Visibility = lbNextPort.Visibility = Visibility.Collapsed;

            //Est.Departure Voyage
            if (report is DeparturePositionReport depReport)
            {
                // The report time is shown in its managed zone. The captain ETA uses the next
                // port's UTC offset, falling back to zero offset (UTC) when there is no next port.
                lbTime.Content = new ReportTimeStringConverter().Convert(new object[] { report.ManagedTimeUtc, report.ManagedTimeZone }, null, null, null);
                lbCaptainEta.Content = new ReportTimeStringConverter().Convert(new object[] { depReport.CaptainEtaUtc, depReport.NextPort is null ? TimeSpan.Zero : depReport.NextPort.UtcOffset }, null, null, null);
                lbPositionCaption.Content = "Departure Port";

                lbNextPort.Content = report.NextPort?.Name;
                lbEtaEtdCaption.Content = "Next Port";
                lbNextPortCaption.Visibility = lbNextPort.Visibility = Visibility.Visible;
            }
            //Arrival Voyage
            else if (report is ArrivalPositionReport arrReport)
            {
                lbTime.Content = new ReportTimeStringConverter().Convert(new object[] { report.ManagedTimeUtc, report.ManagedTimeZone }, null, null, null);
                // For arrivals, the ETA slot shows the arrival time, converted with the same
                // next-port offset rule as departures.
                lbCaptainEta.Content = new ReportTimeStringConverter().Convert(new object[] { arrReport.ArrivalTimeUtc, arrReport.NextPort is null ? TimeSpan.Zero : arrReport.NextPort.UtcOffset }, null, null, null);
                lbPositionCaption.Content = "Arrival Port";

                lbNextPort.Content = report.NextPort?.Name;
                lbEtaEtdCaption.Content = "ETA";
                lbNextPortCaption.Visibility = lbNextPort.Visibility = Visibility.Visible;
            }
            //AIS Vessel
            else if (report is AisPositionReport aisReport)
            {
                // AIS times use the offset supplied by ReportTimeStringConverter.GetUtcOffset
                // rather than a zone stored on the report.
                lbTime.Content = new ReportTimeStringConverter().Convert(new object[] { report.ManagedTimeUtc, ReportTimeStringConverter.GetUtcOffset() }, null, null, null);
                lbRelativeTime.Content = new ReportRelativeTimeStringConverter().Convert(report.ManagedTimeUtc, null, null, null);
                lbCaptainEta.Content = ShowReceivedTime(aisReport);
                lbPositionCaption.Content = "Report Position";

                lbEtaEtdCaption.Content = "Next Port";
                // The relative time is hidden in vessel-timezone mode and shown in any other mode.
                lbRelativeTime.Visibility = viewModel.GetVesselHandler().TimezoneMode == TimezoneMode.TzVessel ? Visibility.Collapsed : Visibility.Visible;
            }
            //CP Vessel
            else
            {
                // The fallback branch also handles a null report, since every access here is
                // null-conditional.
                lbTime.Content = new ReportTimeStringConverter().Convert(new object[] { report?.ReportTimeUtc, report?.ReportTimeZone }, null, null, null);
                lbRelativeTime.Content = new ReportRelativeTimeStringConverter().Convert(report?.ReportTimeUtc, null, null, null);
                lbCaptainEta.Content = "";
                lbPositionCaption.Content = "Report Position";

                lbEtaEtdCaption.Content = "Next Port";
                lbRelativeTime.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// The received time uses the next port's offset when one exists. Otherwise it uses this
        /// machine's current local offset and passes an extra "Local" argument to the converter.
        /// </summary>
        internal static object ShowReceivedTime(AisPositionReport aisReport)
        {
            return (aisReport.NextPort is not null)
                ? new ReportTimeStringConverter().Convert(new object[] { aisReport.FromLastReceivedTime, aisReport.NextPort.UtcOffset }, null, null, null)
                : new ReportTimeStringConverter().Convert(new object[] { aisReport.FromLastReceivedTime, TimeZoneInfo.Local.GetUtcOffset(DateTime.Now), "Local" }, null, null, null);
        }

        //Owner set
        private void SetOwner(Window owner)
        {
            // A null owner also fails this pattern test, so it throws too.
            if (owner is not BaseWindow b)
            {
                throw new InvalidParameterException("Owner must be BaseWindow");
            }

            // Handlers are detached from any previous owner before attaching to the new one, so a
            // re-owned window is not notified by both.
            if (Owner is not null)
            {
                ((BaseWindow)Owner).LockedChanged -= ParentWindow_LockedChanged;
                ((BaseWindow)Owner).Closing -= ParentWindow_Closing;
            }

            b.LockedChanged += ParentWindow_LockedChanged;
            b.Closing += ParentWindow_Closing;
            Owner = owner;
        }
        /// <summary>
        /// This mirrors the owner's lock state: the dialog is disabled while the owner is locked
        /// and re-enabled when it unlocks.
        /// </summary>
        private void ParentWindow_LockedChanged(object? sender, EventArgs e)
        {
            var wind = (BaseWindow)sender;
            IsEnabled = !wind.IsLocked;
        }
        /// <summary>
        /// Closing the owner closes the shared instance, so the info window never outlives the
        /// window it belongs to.
        /// </summary>
        private void ParentWindow_Closing(object? sender, CancelEventArgs e)
        {
            if (dialog is not null)
            {
                dialog.Close();
            }

            dialog = null;
        }

        private void WMonitorInfo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
        private void WMonitorInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }
        /// <summary>
        /// The shared reference is cleared here, so GetIsVisible reports false and the next
        /// ShowInfoDialog starts fresh. The owner handlers are removed so the owner no longer holds
        /// delegates to this closed window.
        /// </summary>
        private void WMonitorInfo_Closed(object sender, EventArgs e)
        {
            dialog = null;

            if (Owner is BaseWindow ownerWindow)
            {
                ownerWindow.LockedChanged -= ParentWindow_LockedChanged;
                ownerWindow.Closing -= ParentWindow_Closing;
            }
        }
        
        private void ImgClose_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Close();
        }
        private void CbShowRoute_Click(object sender, RoutedEventArgs e)
        {
            showRouteAlwaysClick?.Invoke();
        }
        /// <summary>
        /// The manager callback runs before this window closes, so the callback still sees this
        /// dialog as the open instance.
        /// </summary>
        private void BtnVoyageManager_Click(object sender, RoutedEventArgs e)
        {
            monitorManagerClick?.Invoke();

            Close();
        }
        private void BtnVoyageReport_Click(object sender, RoutedEventArgs e)
        {
            monitorReportClick?.Invoke();
        }
        private void BtnPositionReport_Click(object sender, RoutedEventArgs e)
        {
            positionReportClick?.Invoke();
        }

        /// <summary>
        /// The callback runs first, and only then is the handler's recent report read. Any change
        /// the callback makes to that report is therefore picked up.
        /// </summary>
        private void LoadRecent_Click(object sender, RoutedEventArgs e)
        {
            loadRecentClick?.Invoke();

            //최초로 로딩되는 보고는 recent라고 가정하면, 이후로 recent 클릭시 vm에서의 recent와 비교하여 로딩여부 판단함.
            if (report is not null && ReferenceEquals(report, viewModel.GetVesselHandler().GetRecentPositionReport()))
            {
                return;
            }

            report = viewModel.GetVesselHandler().GetRecentPositionReport();

            //추가로 recent 표시
            SetBunkerRobValue();
            SetContentByReportType();
            SetAisFieldValue();
        }
        private void LoadMore_Click(object sender, RoutedEventArgs e)
        {
            loadMoreClick?.Invoke();
        }
    }
}
