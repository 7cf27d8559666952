/*
 * Formats DevExpress table cells as the report prints. The consumption handlers give a cell all
 * borders when the current row's Laden value equals a string built from a report parameter and the
 * show-borders parameter is on. They print a double value as is, or divided by 24 when the time
 * unit parameter is PerTime. The three average handlers read a collection of port items from the
 * cell value and pair each item with the one before it. Each pairwise consumption comes from
 * GetSeaConsumption, and the cell shows summed consumption over summed sea days. The average
 * handlers differ only in which items they admit by day sector.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

public partial class BunkerPortReport : XtraReport, IReport
{
    /// <summary>
    /// The sender must be the cell being printed; any other sender leaves everything untouched.
    /// </summary>
    private void FormatConsumptionCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        TimeUnitType timeUnit = (TimeUnitType)TimeUnitParameter.Value;
        string period = string.Format(StringTable2.StringResolver(134318), ainy.Value);
        // Borders are recomputed only when the primary detail band has a current port row;
        // otherwise the cell keeps its previous borders.
        MonitorPortItem port = PrimaryDetailBand.GetCurrentRow() as MonitorPortItem;
        if (port != null)
        {
            if (period != null && period == port.Laden() && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Show)
                cell.Borders = BorderSide.All;
            else
                cell.Borders = BorderSide.None;
        }

        // A null or non-double value is printed as bound, without rescaling.
        if (!(cell.Value is double count))
            return;

        if (timeUnit == TimeUnitType.PerTime)
        {
            // Example: a bound value of 48 is shown as 2 when the unit is PerTime.
            SetCellValue(cell, count / 24);
            return;
        }
        SetCellValue(cell, count);
    }

    /// <summary>
    /// Same steps as FormatConsumptionCell, but the current row comes from aism and the comparison
    /// string is built from aiwe.
    /// </summary>
    private void FormatSecondaryConsumptionCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        TimeUnitType timeUnit = (TimeUnitType)TimeUnitParameter.Value;
        string period = string.Format(StringTable2.StringResolver(134964), aiwe.Value);
        MonitorPortItem port = aism.GetCurrentRow() as MonitorPortItem;
        if (port != null)
        {
            if (period != null && period == port.Laden() && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Show)
                cell.Borders = BorderSide.All;
            else
                cell.Borders = BorderSide.None;
        }

        if (!(cell.Value is double count))
            return;

        if (timeUnit == TimeUnitType.PerTime)
        {
            SetCellValue(cell, count / 24);
            return;
        }
        SetCellValue(cell, count);
    }

    /// <summary>
    /// Returns true with the previous port's SeaRob minus the current port's ArrivalRob for the
    /// given type. Example: 120 - 95 = 25. Returns false with 0 when there is no previous port or
    /// either figure is missing or zero. The result is negative if the arrival figure is larger.
    /// </summary>
    bool GetSeaConsumption(MonitorPortItem prevPort, MonitorPortItem currentPort, int bunkerType, out double consumption)
    {
        if (prevPort == null)
        {
            consumption = 0;
            return false;
        }

        MonitorPortBunker prevBunker = prevPort.Bunker(), currentBunker = currentPort.Bunker();
        MonitorPortBunkerItem prevBunkerItem = prevBunker.ItemOf((BunkerType)bunkerType);
        // A missing bunker item or a null figure counts as 0, which then takes a false path below.
        double? prevValue = prevBunkerItem == null ? default(double?) : prevBunkerItem.SeaRob();
        double prevRob = prevValue.GetValueOrDefault();
        MonitorPortBunkerItem currentBunkerItem = currentBunker.ItemOf((BunkerType)bunkerType);
        double? currentValue = currentBunkerItem == null ? default(double?) : currentBunkerItem.ArrivalRob();

        if (prevRob == 0)
        {
            consumption = 0;
            return false;
        }

        double currentRob = currentValue.GetValueOrDefault();
        if (currentRob != 0)
        {
            consumption = prevRob - currentRob;
            return true;
        }

        consumption = 0;
        return false;
    }

    private void FormatAverageCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        ObservableCollection<MonitorPortItem> ports = cell.Value as ObservableCollection<MonitorPortItem>;
        if (ports == null)
            return;

        // The resolved format applied to the cell Tag must yield an integer bunker type; otherwise
        // int.Parse throws.
        int bunkerType = int.Parse(string.Format(StringTable2.StringResolver(135035), cell.Tag));
        int[] bunkerTypes = aiit.Value as int[];
        // The cell is hidden and left unfilled when its bunker type is not in the int array held
        // by aiit.
        cell.Visible = bunkerTypes.Contains(bunkerType);
        if (!cell.Visible)
            return;

        double daySum = 0;
        double consumptionSum = 0;
        MonitorPortItem prevPort = null;
        foreach (var item in ports)
        {
            double? value = item.DaySector();
            // Admits items whose day sector is null, zero or negative; a null compared with 0 is
            // false, so the negation is true.
            if (!(value > 0))
            {
                if (GetSeaConsumption(prevPort, item, int.Parse(string.Format(StringTable2.StringResolver(135035), cell.Tag)), out double conValue))
                {
                    daySum += item.SeaDays().GetValueOrDefault();
                    consumptionSum += conValue;
                }
            }
            // prevPort advances on every item, skipped ones included, so each leg is measured
            // against the immediately preceding port.
            prevPort = item;
        }

        // Example: legs of 30 and 20 over 3 and 2 sea days give 50 / 5 = 10. With no counted days
        // or a zero total, the text is blanked.
        if (daySum > 0 && consumptionSum != 0)
        {
            SetCellValue(cell, consumptionSum / daySum);
            return;
        }
        cell.Text = "";
    }

    private void FormatFilteredAverageCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        ObservableCollection<MonitorPortItem> ports = cell.Value as ObservableCollection<MonitorPortItem>;
        if (ports == null)
            return;

        int bunkerType = int.Parse(string.Format(StringTable2.StringResolver(163158), cell.Tag));
        int[] bunkerTypes = aiit.Value as int[];
        cell.Visible = bunkerTypes.Contains(bunkerType);
        if (!cell.Visible)
            return;

        double daySum = 0;
        double consumptionSum = 0;
        MonitorPortItem prevPort = null;
        foreach (var item in ports)
        {
            double? value = item.DaySector();
            // Admits only items with a positive day sector equal to ActType.
            // FormatDatedAverageCell takes the positive ones that differ, and FormatAverageCell
            // the rest.
            if (value > 0 && item.ActType() == value)
            {
                if (GetSeaConsumption(prevPort, item, int.Parse(string.Format(StringTable2.StringResolver(163158), cell.Tag)), out double conValue))
                {
                    daySum += item.SeaDays().GetValueOrDefault();
                    consumptionSum += conValue;
                }
            }
            prevPort = item;
        }

        if (daySum > 0 && consumptionSum != 0)
        {
            SetCellValue(cell, consumptionSum / daySum);
            return;
        }
        cell.Text = "";
    }

    private void FormatDatedAverageCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        ObservableCollection<MonitorPortItem> ports = cell.Value as ObservableCollection<MonitorPortItem>;
        if (ports == null)
            return;

        int bunkerType = int.Parse(string.Format(StringTable2.StringResolver(163207), cell.Tag));
        int[] bunkerTypes = aiit.Value as int[];
        cell.Visible = bunkerTypes.Contains(bunkerType);
        if (!cell.Visible)
            return;

        double daySum = 0;
        double consumptionSum = 0;
        MonitorPortItem prevPort = null;
        foreach (var item in ports)
        {
            double? value = item.DaySector();
            // A null ActType never equals the day sector, so such items land here rather than in
            // the filtered average.
            if (value > 0 && item.ActType() != value)
            {
                if (GetSeaConsumption(prevPort, item, int.Parse(string.Format(StringTable2.StringResolver(163207), cell.Tag)), out double conValue))
                {
                    daySum += item.SeaDays().GetValueOrDefault();
                    consumptionSum += conValue;
                }
            }
            prevPort = item;
        }

        if (daySum > 0 && consumptionSum != 0)
        {
            SetCellValue(cell, consumptionSum / daySum);
            return;
        }
        cell.Text = "";
    }

    /// <summary>
    /// Applies only the border rule of the consumption handlers, with its own format string, and
    /// never touches the cell value.
    /// </summary>
    private void FormatBorderCell(object a, CancelEventArgs b)
    {
        XRTableCell cell = a as XRTableCell;
        if (cell == null)
            return;

        string period = string.Format(StringTable2.StringResolver(159008), ainy.Value);
        MonitorPortItem port = PrimaryDetailBand.GetCurrentRow() as MonitorPortItem;
        // Without a current row the borders stay as they were.
        if (port == null)
            return;

        if (period != null && period == port.Laden() && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Show)
        {
            cell.Borders = BorderSide.All;
            return;
        }
        cell.Borders = BorderSide.None;
    }
}
