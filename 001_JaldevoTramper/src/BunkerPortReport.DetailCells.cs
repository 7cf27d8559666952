/*
 * Print-time handlers for a bunker port report decide, row by row, which table cells draw borders,
 * which cells are visible and what text a few labels show. Each border handler reads the current
 * row from its band as a MonitorPortItem and builds a port key from a resolved format string and a
 * port parameter. It outlines the cell only when that key equals the row's PortCode and
 * ShowBordersParameter is DisplayMode.Bordered. Column visibility and header widths follow the
 * integer ids in IncludedColumnsParameter. The handlers share only report parameters and the
 * current band rows, so each print event is decided on its own.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;

public partial class BunkerPortReport : XtraReport, IReport
{
    /// <summary>
    /// A cell on a PrimaryPortBand row that matches the primary port gets a full box; any other
    /// row, or a display mode other than Bordered, gets no border.
    /// </summary>
    private void OnFirstDetailCellPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        // A current row that is not a MonitorPortItem leaves the cell's borders as they were.
        var item = PrimaryPortBand.GetCurrentRow() as MonitorPortItem;
        if (item == null)
        {
            return;
        }

        var portKey = string.Format(StringTable2.StringResolver(159116), PrimaryPortParameter.Value);
        cell.Borders = portKey != null
                       && string.Equals(portKey, item.PortCode)
                       && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Bordered
            ? BorderSide.All
            : BorderSide.None;
    }

    /// <summary>
    /// On matching rows the box is split: the first and last rows close top and bottom, and middle
    /// rows keep only left and right edges, so consecutive rows read as one framed block.
    /// </summary>
    private void OnSecondDetailCellPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        var item = PrimaryDetailBand.GetCurrentRow() as MonitorPortItem;
        if (item == null)
        {
            return;
        }

        var portKey = string.Format(StringTable2.StringResolver(159177), PrimaryPortParameter.Value);
        if (portKey == null
            || !string.Equals(portKey, item.PortCode)
            || (DisplayMode)ShowBordersParameter.Value != DisplayMode.Bordered)
        {
            cell.Borders = BorderSide.None;
            return;
        }

        // Example: a three-row matching run gets All, then Left|Right, then All.
        cell.Borders = item.IsLast || item.IsFirst
            ? BorderSide.All
            : BorderSide.Left | BorderSide.Right;
    }

    /// <summary>
    /// Same rule as the first handler, applied to SecondaryDetailBand rows and the secondary port.
    /// </summary>
    private void OnSubDetailCellPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        var item = SecondaryDetailBand.GetCurrentRow() as MonitorPortItem;
        if (item == null)
        {
            return;
        }

        var portKey = string.Format(StringTable2.StringResolver(158769), SecondaryPortParameter.Value);
        cell.Borders = portKey != null
                       && string.Equals(portKey, item.PortCode)
                       && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Bordered
            ? BorderSide.All
            : BorderSide.None;
    }

    private void OnBreakdownCellPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        var item = SecondaryPortBand.GetCurrentRow() as MonitorPortItem;
        if (item == null)
        {
            return;
        }

        var portKey = string.Format(StringTable2.StringResolver(158917), SecondaryPortParameter.Value);
        cell.Borders = portKey != null
                       && string.Equals(portKey, item.PortCode)
                       && (DisplayMode)ShowBordersParameter.Value == DisplayMode.Bordered
            ? BorderSide.All
            : BorderSide.None;
    }

    /// <summary>
    /// Unlike the second handler, only IsLast closes the box here, so rows First, Middle, Last get
    /// Left|Right, Left|Right, All.
    /// </summary>
    private void OnTotalCellPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        var item = SecondaryDetailBand.GetCurrentRow() as MonitorPortItem;
        if (item == null)
        {
            return;
        }

        var portKey = string.Format(StringTable2.StringResolver(158953), SecondaryPortParameter.Value);
        if (portKey == null
            || !string.Equals(portKey, item.PortCode)
            || (DisplayMode)ShowBordersParameter.Value != DisplayMode.Bordered)
        {
            cell.Borders = BorderSide.None;
            return;
        }

        cell.Borders = item.IsLast
            ? BorderSide.All
            : BorderSide.Left | BorderSide.Right;
    }

    /// <summary>
    /// The cell's name, run through a resolved format, is mapped to a bunker type id; the cell
    /// prints only if that id is in IncludedColumnsParameter.
    /// </summary>
    private void ShowCellIfIncluded(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        var includedTypes = IncludedColumnsParameter.Value as int[];
        var bunkerType = BunkerTypeConverter.ToId(string.Format(StringTable2.StringResolver(159501), cell.Name));
        cell.Visible = includedTypes.Contains(bunkerType);
    }

    /// <summary>
    /// Header tables are resized to match how many columns are included.
    /// </summary>
    private void UpdateSectionVisibility(object sender, EventArgs e)
    {
        var columns = IncludedColumnsParameter.Value as int[];

        // BeginInit on each table holds back layout updates until the matching EndInit calls
        // below.
        TitleTable.BeginInit();
        SecondaryHeaderTable.BeginInit();
        TotalTable.BeginInit();
        BreakdownTable.BeginInit();
        PortHeaderTable.BeginInit();
        PrimaryHeaderTable.BeginInit();

        // Width grows linearly, so n included columns give n times the scaled unit; when that
        // product equals the compared constant, a fixed replacement width is used instead.
        var width = (float)(ConstantProvider.ScaledValueProvider(1067) * columns.Length);
        if (width == ConstantProvider.FloatConstantProvider(3))
        {
            width = ConstantProvider.FloatConstantProvider(1118);
        }

        // These three cells are made visible on every call, whatever the column selection.
        footerCell.Visible = true;
        summaryCell.Visible = true;
        captionCell.Visible = true;
        PrimaryHeaderTable.WidthF = width;
        SecondaryHeaderTable.WidthF = width;

        TotalTable.EndInit();
        PortHeaderTable.EndInit();
        TitleTable.EndInit();
        BreakdownTable.EndInit();
        PrimaryHeaderTable.EndInit();
        SecondaryHeaderTable.EndInit();
    }

    private void OnStatusBoxPrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRControl control))
        {
            return;
        }

        // Sea and Port each get their own caption; any other ConsumptionMode value falls through
        // to a third text.
        var mode = (ConsumptionMode)StatusParameter.Value;
        if (mode == ConsumptionMode.Sea)
        {
            control.Text = StringTable2.StringResolver(150753);
            return;
        }

        control.Text = mode == ConsumptionMode.Port
            ? StringTable2.StringResolver(151327)
            : StringTable2.StringResolver(151304);
    }

    private void ValidateNameCellPrint(object sender, CancelEventArgs e)
    {
        if (sender is XRControl control)
        {
            // The report title is wrapped between two resolved strings.
            control.Text = StringTable2.StringResolver(151387) + ReportTitle + StringTable2.StringResolver(151398);
        }
    }

    private void ValidateTitleCellPrint(object sender, CancelEventArgs e)
    {
        if (sender is XRControl control)
        {
            control.Text = StringTable2.StringResolver(151400) + ReportTitle + StringTable2.StringResolver(151432);
        }
    }

    private void OnVesselTypeCellPrint(object sender, CancelEventArgs e)
    {
        // Only controls whose Tag holds a CiiVesselType get new text; others keep theirs.
        if (sender is XRControl control && control.Tag is CiiVesselType vesselType)
        {
            control.Text = vesselType.ToString();
        }
    }

    /// <summary>
    /// Releases the designer component container when disposing, then lets the base report clean
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
