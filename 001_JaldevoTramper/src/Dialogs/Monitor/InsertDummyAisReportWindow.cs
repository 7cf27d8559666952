/*
 * Shows a single-instance WPF dialog where a user builds an AIS report for a vessel at a map
 * position and inserts it into a monitor through MonitorDataManager. The first ShowWindow call
 * creates and shows the window. Later calls, while it is open, only clear Topmost and move the
 * coordinate editor to the new point. The report being edited lives in the AisVesselInfo
 * dependency property, which a vessel search can replace. The editor's coordinate is copied into
 * it only on insert, after which the optional callback is raised.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.General;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;
using Jaldevo.Utility.AppConfig;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
  public partial class InsertDummyAisReportWindow : BaseWindow
  {
    /// <summary>
    /// The open instance, or null when none is shown; the Closed handler resets it.
    /// </summary>
    private static InsertDummyAisReportWindow window;
    /// <summary>
    /// Click position from when the window opened, kept so the mouse-position button can restore
    /// it; UpdateCoordinate does not change it.
    /// </summary>
    private Jaldevo.Geo.Types.GeoPoint mousePointPosition;
    private int monitorId;
    private EventHandler aisDummyDataInserted;

    public virtual AisVessel AisVessel { get; private set; }

    /// <summary>
    /// The default value is a single instance shared through the metadata; the constructor assigns
    /// its own object instead.
    /// </summary>
    public static readonly DependencyProperty AisVesselInfoProperty = DependencyProperty.Register(nameof (AisVesselInfo), typeof (AisVesselInfo), typeof (InsertDummyAisReportWindow), new PropertyMetadata((object) new AisVesselInfo()));
    public virtual AisVesselInfo AisVesselInfo
    {
      get => (AisVesselInfo) this.GetValue(InsertDummyAisReportWindow.AisVesselInfoProperty);
      set => this.SetValue(InsertDummyAisReportWindow.AisVesselInfoProperty, value);
    }

    public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(nameof (IsLoading), typeof (bool), typeof (InsertDummyAisReportWindow), new PropertyMetadata((object) false));
    public bool IsLoading
    {
      get => (bool) this.GetValue(InsertDummyAisReportWindow.IsLoadingProperty);
      set => this.SetValue(InsertDummyAisReportWindow.IsLoadingProperty, value);
    }

    /// <summary>
    /// When a window already exists, monitorId, aisVessel and the callback are ignored and the open
    /// window keeps the ones it was created with.
    /// </summary>
    public static void ShowWindow(int monitorId, AisVessel aisVessel, GeoPoint mousePoint, EventHandler aisDummyDataInserted)
    {
      if (InsertDummyAisReportWindow.window == null)
      {
        InsertDummyAisReportWindow.window = new InsertDummyAisReportWindow(monitorId, aisVessel, mousePoint, aisDummyDataInserted);
        InsertDummyAisReportWindow.window.Show();
        return;
      }
      InsertDummyAisReportWindow.window.Topmost = false;
      InsertDummyAisReportWindow.window.UpdateCoordinate(mousePoint);
    }

    private InsertDummyAisReportWindow(
      int monitorId,
      AisVessel aisVessel,
      GeoPoint mousePoint,
      EventHandler aisDummyDataInserted)
    {
      this.InitializeComponent();
  this.AisVessel = aisVessel;
      this.AisVesselInfo = new AisVesselInfo();
      this.AisVesselInfo.Mmsi = aisVessel.Mmsi;
  this.DataContext = this;
  this.mousePointPosition = mousePoint.Copy();
  this.monitorId = monitorId;
      this.teCoordinate.SetValue(new Coordinate(mousePoint.Latitude, mousePoint.Longitude, TimeSpan.Zero));
      // Report time is stamped when the window opens, not on insert; a later search replaces it
      // with whatever CreateFromAisVessel sets.
      this.AisVesselInfo.ReportTime = DateTime.UtcNow;
  this.aisDummyDataInserted = aisDummyDataInserted;
    }

    public static void CloseWindow()
    {
      if (InsertDummyAisReportWindow.window == null)
        return;
      InsertDummyAisReportWindow.window.Close();
    }

    public void UpdateCoordinate(GeoPoint mousePoint) => this.teCoordinate.SetValue(new Coordinate(mousePoint.Latitude, mousePoint.Longitude, TimeSpan.Zero));

    /// <summary>
    /// Clearing the static reference lets the next ShowWindow call create a fresh window.
    /// </summary>
    private void WInsertDummyReport_Closed(object sender, EventArgs e) => InsertDummyAisReportWindow.window = (InsertDummyAisReportWindow) null;

    private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
    {
  if (e.Key != Key.Escape)
        return;
      this.Close();
    }

    private void BtnClose_Click(object sender, RoutedEventArgs e) => this.Close();

    private void BtnSearchReport_Click(object sender, RoutedEventArgs e) => this.LoadAisVesselInfo();

    private void BtnInsert_Click(object sender, RoutedEventArgs e)
    {
      AisVesselInfo aisVesselInfo = this.AisVesselInfo;
      // The position is read from the editor at insert time, so manual edits, search results and
      // the mouse-position button all take effect.
      GeoPoint geoPoint = new GeoPoint(this.teCoordinate.Latitude, this.teCoordinate.Longitude);
      aisVesselInfo.LatPosition = geoPoint;
  this.IsLoading = true;
      try
      {
        // If this throws, finally still clears IsLoading, but the exception propagates, so neither
        // the message nor the callback runs.
        MonitorDataManager.InsertDummyAisReport(WinAppConfig.User.CmisUsernameMd5, this.monitorId, this.AisVesselInfo);
      }
      finally
      {
        this.IsLoading = false;
      }
      this.ShowInfo("Report has been inserted");
      if (this.aisDummyDataInserted == null)
        return;
      this.aisDummyDataInserted(this, EventArgs.Empty);
    }

    private void LoadAisVesselInfo()
    {
      // The current vessel's MMSI seeds the search; a cancelled or null dialog leaves the report
      // unchanged.
      AisSearchDialog aisSearchDialog = AisSearchDialog.Show(this.AisVessel?.Mmsi, this);
      if (aisSearchDialog?.DialogResult != true)
        return;
      AisVessel vessel = aisSearchDialog.Vessel;
      // Replaces the whole report object, discarding any edits and the time set when the window
      // opened.
      this.AisVesselInfo = AisVesselInfo.CreateFromAisVessel(vessel);
      this.teCoordinate.SetValue(new Coordinate(this.AisVesselInfo.LatPosition.Latitude, this.AisVesselInfo.LatPosition.Longitude, TimeSpan.Zero));
    }

    private void BtnMousePosition_Click(object sender, RoutedEventArgs e) => this.teCoordinate.SetValue(new Coordinate(this.mousePointPosition.Latitude, this.mousePointPosition.Longitude, TimeSpan.Zero));
  }
}
