/*
 * Formats the bunker-consumption cells and header labels of the fleet status report as it prints,
 * and stores the report's parameter choices. Each bunker cell handler takes the MonitorPortBunker
 * bound to the cell's DataRow and parses the cell's Tag as a BunkerType. It then asks one of two
 * lookup methods for a figure chosen by consumption mode and a barrel flag, printing "-" when no
 * positive figure comes back. Header handlers relabel cells from the current parameter values. On
 * a parameters request, the parameter values are copied into personal options and personal info
 * and written under the current user's registry key.
 */
#pragma warning disable CS1591

using Jaldevo.App.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo;
using Jaldevo.Tramper;
using Jaldevo.Types;

public partial class FleetStatusReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Shows the figure from GetBunkerConsumption for the consumptionType mode with barrelMeasure
    /// false. The cell's Tag must hold a BunkerType name or numeric value, or Enum.Parse throws.
    /// </summary>
    private void OnBunkerCell1BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell value = sender as XRTableCell;

        // Cells that are not table cells, and rows that are not MonitorPortBunker, are left
        // untouched.
        if (value != null)
        {
            Jaldevo.Tramper.Types.Monitor.MonitorPortBunker ab = value.DataRow as Jaldevo.Tramper.Types.Monitor.MonitorPortBunker;

            if (ab != null)
            {
                double? val = this.GetBunkerConsumption(ab, (ConsumptionMode)this.consumptionType.Value, false, (Jaldevo.Types.BunkerType)Enum.Parse(typeof(Jaldevo.Types.BunkerType), value.Tag.ToString()));

                // Zero, negative and missing figures all print as "-": 0 or -1.5 gives "-", while
                // 12.3 goes to FormatConsumptionValue.
                if (val == null || val.Value <= 0)
                    value.Text = "-";
                else
                    value.Text = this.FormatConsumptionValue(value, val);

                // Brightness is applied whether the cell shows "-" or a number.
                this.SetCellBrightness(value);
            }
        }

    }

    /// <summary>
    /// Reads the SelectionParameter mode through GetBunkerConsumptionValue with barrelMeasure true;
    /// apart from that flag it matches OnBunkerCell3BeforePrint.
    /// </summary>
    private void OnBunkerCell2BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell value = sender as XRTableCell;

        if (value != null)
        {
            Jaldevo.Tramper.Types.Monitor.MonitorPortBunker ab = value.DataRow as Jaldevo.Tramper.Types.Monitor.MonitorPortBunker;

            if (ab != null)
            {
                double? val = this.GetBunkerConsumptionValue(ab, (ConsumptionMode)this.SelectionParameter.Value, true, (Jaldevo.Types.BunkerType)Enum.Parse(typeof(Jaldevo.Types.BunkerType), value.Tag.ToString()));

                if (val == null || val.Value <= 0)
                    value.Text = "-";
                else
                    value.Text = this.FormatConsumptionValue(value, val);

                this.SetCellBrightness(value);
            }
        }

    }
    /// <summary>
    /// Same as OnBunkerCell2BeforePrint, but with barrelMeasure false, so it reads the non-barrel
    /// property for the selected mode.
    /// </summary>
    private void OnBunkerCell3BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell value = sender as XRTableCell;

        if (value != null)
        {
            Jaldevo.Tramper.Types.Monitor.MonitorPortBunker ab = value.DataRow as Jaldevo.Tramper.Types.Monitor.MonitorPortBunker;

            if (ab != null)
            {
                double? val = this.GetBunkerConsumptionValue(ab, (ConsumptionMode)this.SelectionParameter.Value, false, (Jaldevo.Types.BunkerType)Enum.Parse(typeof(Jaldevo.Types.BunkerType), value.Tag.ToString()));

                if (val == null || val.Value <= 0)
                    value.Text = "-";
                else
                    value.Text = this.FormatConsumptionValue(value, val);

                this.SetCellBrightness(value);
            }
        }

    }

    /// <summary>
    /// Gives the ship-name cell a left border and drops it when the next row has the same PortNo,
    /// so consecutive rows for one port read as one block. For PortNo values 5, 5, 7, row 0 gets no
    /// border, while rows 1 and 2 keep the left border. On the last row nextItem is null and PortNo
    /// is compared with null.
    /// </summary>
    private void HighlightFleetStatusCell(DevExpress.XtraReports.UI.XRTableCell ShipNameCell)
    {
        // CurrentRowIndex is the index of the row now printing in _fleetData. The next element is
        // read to decide whether the group continues.
        int rowIndex = this.FleetDetailBand.CurrentRowIndex;

        // 현재 행의 데이터 가져오기
        Jaldevo.Tramper.Types.Monitor.FleetStatusItem item = _fleetData.ElementAtOrDefault(rowIndex); 
        // 다음 행의 데이터 가져오기
        Jaldevo.Tramper.Types.Monitor.FleetStatusItem nextItem = _fleetData.ElementAtOrDefault(rowIndex + 1);

        // The border is reset on every call because the same cell control prints each detail row,
        // and a None left over from an earlier row would otherwise stick.
        ShipNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;

        if (item.PortNo == (nextItem != null ? nextItem.PortNo : (int?)null))
        {
            ShipNameCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
        }
    }

    /// <summary>
    /// Picks one of six properties from the item GetBunkerItem returns for the bunker type: the
    /// mode selects Eco, Port or Sea, and barrelMeasure selects the Bbl variant. For example, Sea
    /// with true returns SeaConsBbl. It returns null when the bunker has no item for that type or
    /// the mode is none of the three.
    /// </summary>
    private double? GetBunkerConsumption(Jaldevo.Tramper.Types.Monitor.MonitorPortBunker bunker, ConsumptionMode ConsumptionType, bool barrelMeasure, Jaldevo.Types.BunkerType bunkerType)
    {
        switch (ConsumptionType)
        {
            case ConsumptionMode.Eco:
                if (barrelMeasure == false)
                {
                    var bunkerItem5 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem5 == null ? null : (double?)bunkerItem5.EcoCons;
                }
                else
                {
                    var bunkerItem6 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem6 == null ? null : (double?)bunkerItem6.EcoConsBbl;
                }
            case ConsumptionMode.Port:
                if (barrelMeasure == false)
                {
                    var bunkerItem = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem == null ? null : (double?)bunkerItem.PortCons;
                }
                else
                {
                    var bunkerItem2 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem2 == null ? null : (double?)bunkerItem2.PortConsBbl;
                }
            case ConsumptionMode.Sea:
                if (barrelMeasure == false)
                {
                    var bunkerItem3 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem3 == null ? null : (double?)bunkerItem3.SeaCons;
                }
                else
                {
                    var bunkerItem4 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem4 == null ? null : (double?)bunkerItem4.SeaConsBbl;
                }
            // Any mode besides Eco, Port and Sea yields null, which the cell handlers print as
            // "-".
            default:
                return null;
        }
    }

    /// <summary>
    /// Same mode-and-flag mapping as GetBunkerConsumption, but it reads the properties ending in
    /// Value or ValueBbl. OnBunkerCell2BeforePrint and OnBunkerCell3BeforePrint call this one.
    /// </summary>
    private double? GetBunkerConsumptionValue(Jaldevo.Tramper.Types.Monitor.MonitorPortBunker bunker, ConsumptionMode ConsumptionType, bool barrelMeasure, Jaldevo.Types.BunkerType bunkerType)
    {
        switch (ConsumptionType)
        {
            case ConsumptionMode.Eco:
                if (barrelMeasure == false)
                {
                    var bunkerItem5 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem5 == null ? null : (double?)bunkerItem5.EcoConsValue;
                }
                else
                {
                    var bunkerItem6 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem6 == null ? null : (double?)bunkerItem6.EcoConsValueBbl;
                }
            case ConsumptionMode.Port:
                if (barrelMeasure == false)
                {
                    var bunkerItem = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem == null ? null : (double?)bunkerItem.PortConsValue;
                }
                else
                {
                    var bunkerItem2 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem2 == null ? null : (double?)bunkerItem2.PortConsValueBbl;
                }
            case ConsumptionMode.Sea:
                if (barrelMeasure == false)
                {
                    var bunkerItem3 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem3 == null ? null : (double?)bunkerItem3.SeaConsValue;
                }
                else
                {
                    var bunkerItem4 = bunker.GetBunkerItem(bunkerType);
                    return bunkerItem4 == null ? null : (double?)bunkerItem4.SeaConsValueBbl;
                }
            default:
                return null;
        }
    }

    /// <summary>
    /// Labels the unit as the short speed string plus "/Day" when the time unit is Daily, and plus
    /// "/Hr" for any other unit.
    /// </summary>
    private void OnTimeUnitCellPrinting(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl xc = sender as XRControl;

        if (xc != null)
        {
            if ((Jaldevo.Types.TimeUnitType)this.TimeUnitParameter.Value == TimeUnitType.Daily)
            {
                xc.Text = StringResources.ShipSpeed_Short_Light + "/Day";
                return;
            }

            xc.Text = StringResources.ShipSpeed_Short_Light + "/Hr";
        }
    }

    /// <summary>
    /// Titles the consumption column from consumptionType: Eco and Port get fixed text, and every
    /// other mode gets the string-table entry.
    /// </summary>
    private void OnConsumptionModeCellPrinting(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl xc = sender as XRControl;

        if (xc != null)
        {
            ConsumptionMode val = (ConsumptionMode)this.consumptionType.Value;

            if (val.Equals(ConsumptionMode.Eco))
            {
                xc.Text = "ECO CONS";
                return;
            }

            if (val.Equals(ConsumptionMode.Port))
            {
                xc.Text = "PORT CONS";
                return;
            }

            xc.Text = StringTable2.StringResolver(47308);
        }
    }

    /// <summary>
    /// Same pattern as OnConsumptionModeCellPrinting, driven by SelectionParameter, so this header
    /// follows the mode used by cells 2 and 3.
    /// </summary>
    private void OnSecondConsumptionModeCellPrinting(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl xc = sender as XRControl;

        if (xc != null)
        {
            ConsumptionMode val = (ConsumptionMode)this.SelectionParameter.Value;

            if (val.Equals(ConsumptionMode.Eco))
            {
                xc.Text = "E_IFO";
                return;
            }

            if (val.Equals(ConsumptionMode.Port))
            {
                xc.Text = "P_IFO";
                return;
            }

            xc.Text = StringTable2.StringResolver(47620);
        }
    }

    /// <summary>
    /// Runs on each ParametersRequest event and stores the values the parameters hold at that
    /// moment.
    /// </summary>
    private void OnParametersRequest(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
    {
        SavePersonalOptions();
    }

    /// <summary>
    /// Copies parameter values into three stores: the loaded personal options, the global personal
    /// info (saved through SavePersonalInfo), and the registry.
    /// </summary>
    private void SavePersonalOptions()
    {
        Jaldevo.Tramper.Types.Option.PersonalOptions PO = Jaldevo.Tramper.ConfigurationSettings.LoadPersonalOptions();

        // These casts need string-valued parameters; a parameter holding another type throws
        // InvalidCastException here.
        PO.DisplayFleetSummaryReportConsumption = (string)this.ownerNameParameter.Value;
        PO.DisplayFleetSummaryReportConsumptionBarrelMeasure = (string)this.portDays.Value;
        PO.DisplayFleetSummaryReportSpeed = (string)this.ownerEmailParameter.Value;
        PO.DisplayFleetSummaryReportBasisPortDays = (string)this.maneuveringDays.Value;
        
        Jaldevo.Tramper.Types.PersonalInfo pinfo = UserGlobals.PersonalInfo;
        pinfo.DefaultFleetsummaryReportCurrencyType = (string)this.currency.Value;
        pinfo.DefaultFleetsummaryReportExchangeRate = (string)this.contactNameParameter.Value;
        // The currency text is converted through ConvertCurrencyTypeFromString. A null currency
        // value throws at ToString before anything is saved.
        UserGlobals.PersonalInfo.DefaultCurrencyType = CommonGlobals.ConvertCurrencyTypeFromString(this.currency.Value.ToString());

        ConfigurationSettings.SavePersonalInfo(this, pinfo);

        // CreateSubKey opens the key or creates it if absent, and the using block closes it after
        // the writes.
        using (Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Jaldevo.Tramper.GlobalConstants.TramperRegistryPath))
        {
            // Enum parameters are cast to int, so the registry holds numbers rather than names.
            subKey.SetValue(GlobalConstants.TramperRegKeyDisplayFleetSummaryReportConsumption, (int)this.consumptionType.Value);
            subKey.SetValue(GlobalConstants.TramperRegKeyDisplayFleetSummaryReportConsumptionBarrelMeasure, (int)this.SelectionParameter.Value);
            subKey.SetValue(GlobalConstants.TramperRegKeyDisplayFleetSummaryReportSpeed, (int)this.TimeUnitParameter.Value);
            subKey.SetValue(GlobalConstants.TramperRegKeyDisplayFleetSummaryReportHvType, (int)this.hvType.Value);
        }
    }

    /// <summary>
    /// Designer components are disposed only on an explicit dispose (disposing true), and the base
    /// report is always disposed after them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
}

#pragma warning restore CS1591
