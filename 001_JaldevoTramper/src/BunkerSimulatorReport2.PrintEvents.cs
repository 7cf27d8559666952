/*
 * Print-time handlers that rewrite the text, borders, tags and images of report controls from the
 * row being printed. Each handler casts its sender, reads the current row of its band as a typed
 * view item and quits quietly when either cast fails. The emission and consumption handlers group
 * rows by DriverType, so text shows only on a group's first row and borders mark its edges. The
 * ETS handlers compare each row with the previous one to blank a port or chart image that repeats.
 * Many handlers copy the final text into Tag, so later code sees plain text there.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;

public partial class BunkerSimulatorReport2 : XtraReport, IReport
{
    /// <summary>
    /// Highlight is true only when this row is the first item in emissionItems with its DriverType.
    /// For items A and B, both of driver type D1, A gets true and B false, so only A keeps its date
    /// text.
    /// </summary>
    private void FormatEmissionCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
        {
            return;
        }

        var viewItem = consumptionBand.GetCurrentRow() as BunkerSimulatorEmissionViewItem;
        if (viewItem == null)
        {
            return;
        }

        // Rows whose DriverType is null take a different border value, a generic type text and
        // blank apgr/apgs cells.
        var withoutDriverType = !viewItem.DriverType.HasValue;
        var highlight = emissionItems.FirstOrDefault(x => x.DriverType == viewItem.DriverType) == viewItem;

        control.Borders = withoutDriverType ? (BorderSide) ConstantProvider.IntConstantProvider(17) : (BorderSide) ConstantProvider.IntConstantProvider(0);

        // The date cell never gets the extra border flag that the other cells of driver-less rows
        // receive.
        if (withoutDriverType && control != emissionDateCell)
        {
            control.Borders = control.Borders | (BorderSide) ConstantProvider.IntConstantProvider(2);
        }

        if (control == emissionDateCell)
        {
            control.Text = highlight ? control.Text : null;
        }
        else if (control == emissionTypeCell)
        {
            if (!withoutDriverType)
            {
                control.Text = control.Text;
            }
            else
            {
                // A driver-less row's type text is one of two resource strings, chosen by whether
                // ConsumptionType matches the constant-provided value.
                control.Text = (int) viewItem.ConsumptionType != ConstantProvider.IntConstantProvider(2) ? StringTable2.StringResolver(113510) : StringTable2.StringResolver(113540);
            }
        }
        else if (control == apgr || control == apgs)
        {
            if (withoutDriverType)
            {
                control.Text = null;
            }
        }
    }

    /// <summary>
    /// Grouping works as in FormatEmissionCell, but over consumptionItems on consumptionBand2. Here
    /// lastInGroup sets the border, so the border value marks the last row of each DriverType run.
    /// For items A(D1), B(D1) and C(D2): A is first, B is last in D1, and C is both first and last.
    /// </summary>
    private void FormatConsumptionCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
        {
            return;
        }

        var viewItem = consumptionBand2.GetCurrentRow() as BunkerSimulatorConsumptionViewItem;
        if (viewItem == null)
        {
            return;
        }

        var highlight = consumptionItems.FirstOrDefault(x => x.DriverType == viewItem.DriverType) == viewItem;
        var lastInGroup = consumptionItems.LastOrDefault(x => x.DriverType == viewItem.DriverType) == viewItem;
        // When DriverType matches the constant-provided value, the aphm and apho cells are
        // blanked.
        var driverType = (int) viewItem.DriverType == ConstantProvider.IntConstantProvider(2);

        control.Borders = lastInGroup ? (BorderSide) ConstantProvider.IntConstantProvider(17) : (BorderSide) ConstantProvider.IntConstantProvider(0);

        if (control == aphk)
        {
            control.Text = highlight ? control.Text : null;
        }
        else if (control == aphm || control == apho)
        {
            if (driverType)
            {
                control.Text = null;
            }
        }
    }

    /// <summary>
    /// Replaces an enum Tag with its description, then stores that text in Tag. On a later call Tag
    /// is a string, the pattern match fails and the text stays as it is.
    /// </summary>
    private void FormatCiiVesselCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
        {
            return;
        }

        if (!(control.Tag is CiiVesselType vesselType))
        {
            return;
        }

        control.Text = CiiVesselTypeExtension.GetDescription(vesselType);
        control.Tag = control.Text;
    }

    /// <summary>
    /// The default enum value gets its own string. Otherwise only offsets 0 to 2 from the
    /// constant-provided base set text, and any other value leaves the label's existing text.
    /// </summary>
    private void FormatEtsYearLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null)
        {
            return;
        }

        if (!(label.Tag is EuEtsYearViewType yearViewType))
        {
            return;
        }

        if (yearViewType == default(EuEtsYearViewType))
        {
            label.Text = StringTable2.StringResolver(111166);
            return;
        }

        switch ((int) yearViewType - ConstantProvider.IntConstantProvider(123))
        {
            case 0:
                label.Text = StringTable2.StringResolver(111881);
                break;
            case 1:
                label.Text = StringTable2.StringResolver(111904);
                break;
            case 2:
                label.Text = StringTable2.StringResolver(111957);
                break;
        }
    }

    /// <summary>
    /// Period values at offset 0 or 1 from the constant-provided base print empty. All other values
    /// print their enum name. Tag is then overwritten with the text, so this handler leaves the
    /// cell alone if it runs again.
    /// </summary>
    private void FormatEtsPeriodLabel(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }

        if (!(cell.Tag is EuEtsPeriodType periodType))
        {
            return;
        }

        var offset = (int) periodType - ConstantProvider.IntConstantProvider(2);
        if (offset >= 0 && offset <= ConstantProvider.IntConstantProvider(1))
        {
            cell.Text = string.Empty;
        }
        else
        {
            cell.Text = periodType.ToString();
        }

        cell.Tag = cell.Text;
    }

    /// <summary>
    /// The allowance image is set for every row first. The first row keeps it, and a row whose Port
    /// equals the previous row's Port clears it. Consecutive rows for one port therefore show the
    /// image only once.
    /// </summary>
    private void FormatEtsChartImage(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
        {
            return;
        }

        var viewItem = ConsumptionBand.GetCurrentRow() as EuEtsViewItem;
        if (viewItem == null)
        {
            return;
        }

        var previousRow = ConsumptionBand.GetPreviousRow();
        chartPicture.ImageSource = this.GetAllowanceImage(InstanceHolder2352.GetAllowanceOption(viewItem.Port), viewItem.Port.IsRestricted, viewItem.Port.IsProhibited);

        if (ConsumptionBand.CurrentRowIndex == 0)
        {
            return;
        }

        var previousItem = previousRow as EuEtsViewItem;
        if (previousItem != null && viewItem.Port == previousItem.Port)
        {
            chartPicture.ImageSource = null;
        }
    }

    /// <summary>
    /// Builds an EtsRowContext holding the report and the row, and passes it by ref to
    /// ApplyTableRowBorder. If the sender is not a table row, no border is applied.
    /// </summary>
    private void PrepareEtsRow(object sender, CancelEventArgs e)
    {
        EtsRowContext context;
        context.Report = this;
        context.TableRow = sender as XRTableRow;
        if (context.TableRow != null)
        {
            ApplyTableRowBorder(ref context);
        }
    }

    /// <summary>
    /// The port text is blanked when the port matches the previous row, so ports P, P, Q print as
    /// P, empty, Q. The first row always keeps its text. A null port gives null text.
    /// </summary>
    private void FormatEtsPortCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }

        var viewItem = ConsumptionBand.GetCurrentRow() as EuEtsViewItem;
        if (viewItem == null)
        {
            return;
        }

        var port = viewItem.Port;
        var previousRow = ConsumptionBand.GetPreviousRow();
        cell.Text = port != null ? PortFormatter.Format(port, ConstantProvider.IntConstantProvider(0) != 0, ConstantProvider.IntConstantProvider(0) != 0) : null;

        if (ConsumptionBand.CurrentRowIndex != 0)
        {
            var previousItem = previousRow as EuEtsViewItem;
            if (previousItem != null && viewItem.Port == previousItem.Port)
            {
                cell.Text = string.Empty;
            }
        }

        cell.Tag = cell.Text;
    }

    /// <summary>
    /// Period types at offset 0 through 5 from the constant-provided base get empty text and tag.
    /// Any other period type keeps its bound text.
    /// </summary>
    private void FormatEtsPeriodTypeCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }

        var viewItem = ConsumptionBand.GetCurrentRow() as EuEtsViewItem;
        if (viewItem == null)
        {
            return;
        }

        var periodType = viewItem.CalPeriod.PeriodType;
        var offset = (int) periodType - ConstantProvider.IntConstantProvider(2);
        if (offset >= 0 && offset <= ConstantProvider.IntConstantProvider(5))
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
        }
    }

    /// <summary>
    /// Rows without period days are blanked before the period check. Otherwise the same six-value
    /// range as FormatEtsPeriodTypeCell applies.
    /// </summary>
    private void FormatEtsSubPeriodCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }

        var viewItem = ConsumptionBand.GetCurrentRow() as EuEtsViewItem;
        if (viewItem == null)
        {
            return;
        }

        if (!viewItem.HasPeriodDays)
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
            return;
        }

        var periodType = viewItem.CalPeriod.PeriodType;
        var offset = (int) periodType - ConstantProvider.IntConstantProvider(2);
        if (offset >= 0 && offset <= ConstantProvider.IntConstantProvider(5))
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
        }
    }

    /// <summary>
    /// Follows the same rules as FormatEtsSubPeriodCell: blank when there are no period days, or
    /// when the period type falls in the 0 to 5 offset range.
    /// </summary>
    private void FormatEtsNextPeriodCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }

        var viewItem = ConsumptionBand.GetCurrentRow() as EuEtsViewItem;
        if (viewItem == null)
        {
            return;
        }

        if (!viewItem.HasPeriodDays)
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
            return;
        }

        var periodType = viewItem.CalPeriod.PeriodType;
        var offset = (int) periodType - ConstantProvider.IntConstantProvider(2);
        if (offset >= 0 && offset <= ConstantProvider.IntConstantProvider(5))
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
        }
    }

    /// <summary>
    /// The components container is disposed only on explicit disposal, and only if it exists. The
    /// base report is disposed in every case.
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
