/*
 * Sets up the monitor report's display parameters and formats the cells of its port-rotation
 * tables as they print. SetParameter names and types four parameters, loads their values from the
 * current user's registry, and then adds them to the report. SetPrintInfo fills the approval,
 * department, name and company values and the report title. The BeforePrint handlers for the
 * port-name and sailing-time cells, in both the main and the out-port rotation, use the same rule:
 * a cell is fully boxed only when its row's PortId equals the stored last-updated id and
 * pShowStatusLine is Show. Sailing times are held in hours and divided by 24 for the Day unit.
 * GetSeaConsumption works out the fuel used between two consecutive ports from their bunker
 * amounts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Microsoft.Win32;
using Jaldevo;
using Jaldevo.Types;
using Jaldevo.Report;
using Jaldevo.App.Report;
using Jaldevo.Windows;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Print;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.Providers.Printing;

namespace Jaldevo.Tramper.Report.Monitor
{
  public partial class MonitorReport : XtraReport, IReport
  {
    /// <summary>
    /// Each parameter gets its name and type first, then its value, and only then is added to the
    /// report. The add order sets the order of the parameter list: status line, time unit, ROB,
    /// out-port rotation.
    /// </summary>
    private void SetParameter()
    {
      pRobType.Name = "pRobType";
      pRobType.Type = typeof(ShowStatusLineOption);
      pRobType.Visible = true;
      pTimeType.Name = "pTimeType";
      pTimeType.Type = typeof(TimeUnitType);
      pTimeType.Visible = true;
      pShowStatusLine.Name = "pShowStatusLine";
      pShowStatusLine.Type = typeof(ShowStatusLineOption);
      pShowStatusLine.Visible = true;
      pShowOutPortRotation.Name = "pShowOutPortRotation";
      pShowOutPortRotation.Type = typeof(ShowStatusLineOption);
      // The out-port rotation parameter is shown only for a TC monitor, but it is still added and
      // given a value in every case.
      pShowOutPortRotation.Visible = isTcMonitor;

      SetParameterValue();

      this.Parameters.Add(pShowStatusLine);
      this.Parameters.Add(pTimeType);
      this.Parameters.Add(pRobType);
      this.Parameters.Add(pShowOutPortRotation);
    }
    private void SetParameterValue()
    {
      // The key is opened read-only. It is null when the key is missing, so every read below then
      // falls through the ?. and ?? to its default.
      RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(@"Software\Tramper", false);
            
      try
      {
        // Any stored RobY value at or above Show becomes Show. A lower value is read a second time
        // and used as it is. If nothing is stored, the default 0 is compared first.
        pRobType.Value = (ShowStatusLineOption)((int)(registryKey?.GetValue("RobY", 0) ?? 0) >= (int)ShowStatusLineOption.Show ? (int)ShowStatusLineOption.Show : (int)(registryKey?.GetValue("RobY", (int)ShowStatusLineOption.Show) ?? (int)ShowStatusLineOption.Show));
        // The time unit defaults to Hour when the value is missing.
        pTimeType.Value = (TimeUnitType)(registryKey?.GetValue("TimeUnit", (int)TimeUnitType.Hour) ?? (int)TimeUnitType.Hour);
        pShowStatusLine.Value = (ShowStatusLineOption)(int)(registryKey?.GetValue("ShowStatus", (int)ShowStatusLineOption.Show) ?? (int)ShowStatusLineOption.Show);
        pShowOutPortRotation.Value = (ShowStatusLineOption)(int)(registryKey?.GetValue("ShowOutPortRotaion", (int)ShowStatusLineOption.Show) ?? (int)ShowStatusLineOption.Show);
      }
      finally
      {
        // The finally block closes the key even if one of the int casts above throws on a value of
        // an unexpected type.
        if (registryKey != null) registryKey.Close();
      }
    }

    /// <summary>
    /// Expects option and its UserProfile to be non-null, and monitor.Vessel to be loaded for the
    /// display name.
    /// </summary>
    private void SetPrintInfo(PersonalOptions option)
    {
      pApproval0.Value = option.GetType1();
      pApproval1.Value = option.GetType2();
      pApproval2.Value = option.GetType3();
      pApproval3.Value = option.GetType4();

      pDepartment.Value = option.UserProfile.Department;
      pName.Value = option.UserProfile.Name;

      this.DisplayName = "Operation Monitor - " + monitor.Vessel.Name;
      this.SetCompany(option.UserProfile.Company);
    }

    /// <summary>최근에 갱신(LastUpdate)된 Port ID</summary>
    private string GetLastUpdatedOutPortItemId(IEnumerable<MonitorPortItem> items)
    {
      // Takes the last Default-type item in the order given. If that port has actuals and is
      // arrived but not departed, the search moves to the last item of any other execute type
      // instead. The method returns null when no item qualifies.
      MonitorPortItem lastUpdatedPort = items.Where(item => item.ExecuteType == ExecuteTypeCode.Default).LastOrDefault();
      if (lastUpdatedPort != null && lastUpdatedPort.HasActual && lastUpdatedPort.IsArrived && !lastUpdatedPort.IsDeparted)
        lastUpdatedPort = items.Where(item => item.ExecuteType != ExecuteTypeCode.Default).LastOrDefault();
      if (lastUpdatedPort == null) return null;

      return lastUpdatedPort.PortId;
    }

    private void TcPortName_BeforePrint(object sender, CancelEventArgs e)
    {
      XRTableCell cell = sender as XRTableCell;
      if (cell == null) return;

      // String interpolation turns a null parameter value into an empty string before it is
      // compared with the row's PortId.
      var lastUpdatedPortId = $"{pLastUpdatedPortItemId.Value}";
      // The row is the item currently being printed in PortRotation1's data source, so the borders
      // follow that row.
      var currentPort = PortRotation1.GetCurrentRow() as MonitorPortItem;

      if (currentPort != null)
      {
        if (lastUpdatedPortId != null && lastUpdatedPortId == currentPort.PortId && (ShowStatusLineOption)pShowStatusLine.Value == ShowStatusLineOption.Show)
          cell.Borders = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        else
          cell.Borders = BorderSide.None;
      }


      // Only cells bound to an IPort get their text replaced. Any other value keeps the text the
      // binding already produced.
      var port = cell.Value as Jaldevo.Types.IPort;
      if (port != null)
      {
        cell.Text = port.GetPortName(showFullCountryName, showTimeZone);
      }

    }

    /// <summary>
    /// Mirrors TcPortName_BeforePrint for OutPortRotation1 and the out-port id. It is still
    /// controlled by pShowStatusLine.
    /// </summary>
    private void TcOutPortName_BeforePrint(object sender, CancelEventArgs e)
    {
      XRTableCell cell = sender as XRTableCell;
      if (cell == null) return;


      var lastUpdatedPortId = $"{pLastUpdatedOutPortItemId.Value}";
      var currentPort = OutPortRotation1.GetCurrentRow() as MonitorPortItem;

      if (currentPort != null)
      {
        if (lastUpdatedPortId != null && lastUpdatedPortId == currentPort.PortId && (ShowStatusLineOption)pShowStatusLine.Value == ShowStatusLineOption.Show)
          cell.Borders = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        else
          cell.Borders = BorderSide.None;
      }


      var port = cell.Value as Jaldevo.Types.IPort;
      if (port != null)
      {
        cell.Text = port.GetPortName(showFullCountryName, showTimeZone);
      }
    }

    private void SailingTimeHeader_BeforePrint(object sender, CancelEventArgs e)
    {
      XRControl header = sender as XRControl;
      if (header == null) return;

      // Day is the only unit that gets the day header. Every other unit gets the hour header.
      if ((TimeUnitType)pTimeType.Value == TimeUnitType.Day)
      {
        header.Text = "@SailingTime, day";
      }
      else
      {
        header.Text = "@SailingTime, Hr";
      }
    }

    private void SailingTime_BeforePrint(object sender, CancelEventArgs e)
    {
      XRTableCell cell = sender as XRTableCell;
      if (cell == null) return;

      TimeUnitType unitType = (TimeUnitType)pTimeType.Value;

      string lastUpdatedPortId = $"{pLastUpdatedPortItemId.Value}";
      MonitorPortItem currentPort = PortRotation1.GetCurrentRow() as MonitorPortItem;

      if (currentPort != null)
      {
        if (lastUpdatedPortId != null && lastUpdatedPortId == currentPort.PortId && (ShowStatusLineOption)pShowStatusLine.Value == ShowStatusLineOption.Show)
          cell.Borders = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        else
          cell.Borders = BorderSide.None;
      }

      object sailingTime = cell.Value;

      // A value that is not a double, such as null, leaves the cell text unchanged. The borders
      // have already been set at this point.
      if (!(sailingTime is double)) return;
      double st = (double)sailingTime;
      // Values are stored in hours. For example, 36 prints as 36 under Hour and as 1.5 under Day.
      if (unitType == TimeUnitType.Hour)
      {
        this.SetCellText(cell, st);
      }
      else
      {
        this.SetCellText(cell, st / 24);
      }
    }

    /// <summary>
    /// Same steps as SailingTime_BeforePrint, applied to the out-port rotation and its last-updated
    /// id.
    /// </summary>
    private void OutSailingTime_BeforePrint(object sender, CancelEventArgs e)
    {
      XRTableCell cell = sender as XRTableCell;
      if (cell == null) return;

      TimeUnitType unitType = (TimeUnitType)pTimeType.Value;

      string lastUpdatedPortId = $"{pLastUpdatedOutPortItemId.Value}";
      MonitorPortItem currentPort = OutPortRotation1.GetCurrentRow() as MonitorPortItem;

      if (currentPort != null)
      {
        if (lastUpdatedPortId != null && lastUpdatedPortId == currentPort.PortId && (ShowStatusLineOption)pShowStatusLine.Value == ShowStatusLineOption.Show)
          cell.Borders = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        else
          cell.Borders = BorderSide.None;
      }

      object sailingTime = cell.Value;

      if (!(sailingTime is double)) return;
      double st = (double)sailingTime;
      if (unitType == TimeUnitType.Hour)
      {
        this.SetCellText(cell, st);
      }
      else
      {
        this.SetCellText(cell, st / 24);
      }
    }

    /// <summary>
    /// Returns false with zero consumption when there is no previous port, or when either port's
    /// amount for the bunker is missing or zero. Otherwise it returns the previous amount minus the
    /// current one. For example, 120 before and 95 now gives 25, and the result is negative if the
    /// amount went up. currentPort must not be null.
    /// </summary>
    private bool GetSeaConsumption(MonitorPortItem prevPort, MonitorPortItem currentPort, string bunkerName, out double consumption)
    {
      if (prevPort == null) { consumption = 0; return false; }
      MonitorPortBunker prevBunker = prevPort.GetMonitorBunker();
      MonitorPortBunker bunker = currentPort.GetMonitorBunker();

      MonitorPortBunkerItem prevBunkerItem = prevBunker.GetBunkerItem(bunkerName);
      double prevAmount = (prevBunkerItem == null ? 0 : prevBunkerItem.Amount ?? 0);
      MonitorPortBunkerItem bunkerItem = bunker.GetBunkerItem(bunkerName);
      double amount = (bunkerItem == null ? 0 : bunkerItem.Amount ?? 0);
      if (prevAmount == 0) { consumption = 0; return false; }
      if (amount == 0) { consumption = 0; return false; }
      consumption = prevAmount - amount;
      return true;
    }
  }
}
