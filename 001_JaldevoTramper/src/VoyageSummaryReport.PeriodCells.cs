using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Ets;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

/// <summary>
/// Class VoyageSummaryReport.
/// Implements the <see cref="DevExpress.XtraReports.UI.XtraReport" />
/// Implements the <see cref="Jaldevo.App.Report.IReport" />
/// </summary>
/// <seealso cref="DevExpress.XtraReports.UI.XtraReport" />
/// <seealso cref="Jaldevo.App.Report.IReport" />
public partial class VoyageSummaryReport : XtraReport, IReport
{
    /// <summary>
    /// Writes the period type held by the cell as its text, or clears the text for import and export periods.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
    private void FormatPeriodTypeCell(object sender, CancelEventArgs e)
    {
        // A sender that is not a table cell is ignored without error.
        if (!(sender is XRTableCell xrCell))
            return;

        // The period type is read from the cell's Tag rather than from the current row; a cell
        // with no Tag, or a Tag of another type, keeps whatever text it already had.
        if (!(xrCell.Tag is EuEtsPeriodType period)) return;
        switch (period)
        {
            case EuEtsPeriodType.Import:
            case EuEtsPeriodType.Export:
                xrCell.Text = string.Empty;
                // Setting the even-row style to the cell's own style keeps a blanked cell from
                // picking up alternate-row shading, so it reads as plain empty space rather than a
                // styled value.
                xrCell.EvenStyleName = xrCell.StyleName;
                return;
        }
        // Import and Export never reach this line, so only the remaining period types are printed,
        // as their enum names.
        xrCell.Text = period.ToString();
        xrCell.EvenStyleName = xrCell.StyleName;
    }

    /// <summary>
    /// Clears the cell for import and export periods of the current row.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
    private void FillPeriodCell(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell xrCell))
            return;

        // A current row that is not an EuEtsViewItem, or that is null, leaves the cell unchanged.
        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        if (item == null)
            return;

        // For period types other than Import and Export the handler does nothing, so the cell
        // keeps its bound text.
        var period = item.EuPeriodType.ToEuEtsPeriodType();
        switch (period)
        {
            case EuEtsPeriodType.Import:
            case EuEtsPeriodType.Export:
                xrCell.Text = string.Empty;
                xrCell.EvenStyleName = xrCell.StyleName;
                return;
        }
    }

    /// <summary>
    /// Clears the cell for rows without biofuel and for import and export periods of the current row.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
    private void ShowPeriodIfValid(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell xrCell))
            return;

        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        if (item == null)
            return;

        // The biofuel check comes before the period check, so a row without biofuel is cleared
        // whatever its period type.
        if (!item.IsBiofuel())
        {
            xrCell.Text = string.Empty;
            xrCell.EvenStyleName = xrCell.StyleName;
            return;
        }

        var period = item.EuPeriodType.ToEuEtsPeriodType();
        switch (period)
        {
            case EuEtsPeriodType.Import:
            case EuEtsPeriodType.Export:
                xrCell.Text = string.Empty;
                xrCell.EvenStyleName = xrCell.StyleName;
                return;
        }
    }

    /// <summary>
    /// Clears the cell for rows without biofuel and for import and export periods of the current row.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
    private void ShowViewItemCell(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell xrCell))
            return;

        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        if (item == null)
            return;

        if (!item.IsBiofuel())
        {
            xrCell.Text = string.Empty;
            xrCell.EvenStyleName = xrCell.StyleName;
            return;
        }

        var period = item.EuPeriodType.ToEuEtsPeriodType();
        switch (period)
        {
            case EuEtsPeriodType.Import:
            case EuEtsPeriodType.Export:
                xrCell.Text = string.Empty;
                xrCell.EvenStyleName = xrCell.StyleName;
                return;
        }
    }

    /// <summary>
    /// Disposes of the resources (other than memory) used by the report.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        // Components are released only on an explicit Dispose, not from the finalizer path, and
        // the base report is always disposed afterwards.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
}
