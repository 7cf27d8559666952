/*
 * Fills and formats a voyage estimation print report from a voyage view model. The constructor
 * stores the model, caches its finished and ballast flags for port text, binds the model as the
 * data source and sets the speed and header labels. Print handlers turn each control's Tag into
 * display text. The result section handler fills the bunker, emission, other-cost and consumption
 * tables through SetRow. UpdatePageNumber rewrites the header as later pages print and advances
 * PageIndex.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.ComponentModel;
using System.Linq;

public partial class VoyageEstimationReport : DevExpress.XtraReports.UI.XtraReport, IReport
{
    public VoyageEstimationReport(VoyageVM value)
    {
        amis = 1;

        InitializeComponent();

        amir = value;
        amip = amir.IsFinished;
        // True only for a ballast voyage; PrintPortDetails passes this flag with the finished flag
        // to ToPortString.
        amiq = amir.VoyageType == VoyageHeaderType.Ballast ? true : false;
        dataSource.DataSource = value;

        string estimaredSpeedText = value.VesselSpeedPort(value.TimeUnitType);
        // When the port speed text is empty or whitespace, the estimated speed from the
        // estimation, in the same time unit, is shown instead.
        lbVesselSpeedPort.Text = string.IsNullOrWhiteSpace(estimaredSpeedText) ? value.Estimation.EstimatedSpeedWithUnit(value.TimeUnitType) : estimaredSpeedText;

        // The header begins with the current PageIndex; UpdatePageNumber rewrites it as later
        // pages print.
        reportLabel20.Text = string.Format("{0} {1} - ({2})", SheetVersion, value.Title, PageIndex);
    }

    private void FormatCiiVesselType(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control != null)
        {
            object tag = control.Tag;
            if (tag is CiiVesselType)
            {
                control.Text = ((CiiVesselType)tag).ToCiiVesselTypeString();
            }
        }
    }

    private void PrintVoyageDuration(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control != null)
        {
            TimeZoneData tz = null;
            object tztext = null;
            VoyageSheet sheet = control.Tag as VoyageSheet;
            if (sheet != null)
            {
                tz = sheet.ToTimeZoneData();
                tztext = sheet.Port.TimeZoneText;
            }

            // Without a VoyageSheet in the Tag, tz and tztext are passed as null, and the time
            // unit still comes from the report parameter.
            control.Text = ((TimeUnitType)reportParameter07.Value).ToDateRangeString(tz, tztext);
        }
    }

    private void PrintPortDetails(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control != null)
        {
            var port = control.Tag as IPort;
            if (port != null)
            {
                control.Text = port.ToPortString(amip, amiq);
            }
        }
    }

    private void PrintDoubleValue(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control != null)
        {
            object tag = control.Tag;
            if (tag is double)
            {
                double value = (double)tag;
                double? amount = value.ToCurrency(amir.Summary.EstimatedCommonType);
                control.Text = string.Format(control.TextFormatString, amount);
                // The tag then holds the text, so a second print finds no double and does not
                // convert the amount again.
                control.Tag = control.Text;
            }
        }
    }
    private void ResultSection_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Editable voyages take the details from the result's voyage; otherwise each emission
        // detail is cast with as, so any entry that is not a BunkerExpense becomes null.
        var emissionDetails = (amir.Voyage.IsEditable) ? amir.Result.Voyage.EmissionDetails : amir.Result.EmissionDetails.Select(x => x as Jaldevo.Tramper.Types.Bunker.BunkerExpense);
        FillBunkerExpenses(emissionDetails, reportTable18);
        SetEmission(amir.Result.Summary.Emission);
        FillOtherItems(amir.Result.Summary.EstimatedResult.Others, amuk);
        FillOtherItems(amir.Result.Summary.EstimatedResult.Consumptions, consumptionTable);
    }

    private void SetEmission(Jaldevo.Tramper.Types.Emission emission)
    {
        const int MaxItemCount = 25;

        var items = emission.CO2Emissions.Where(item => item.HasData).ToList();
        var itemCount = items.Take(MaxItemCount).ToList().Count;

        for (int i = 0; i < itemCount; i++)
            SetRow(emissionTable, i, items[i].Type, items[i].Amount);

        // When more items have data than the table has rows, the last row is overwritten with a
        // summary: its label is the count of items it covers and its amount their sum. For 30
        // emission items, rows 0 to 23 show single items and row 24 reads "6" with the sum of
        // items 24 to 29.
        var diffCount = items.Count - MaxItemCount;
        if (diffCount > 0)
        {
            var startIndex = MaxItemCount - 1;
            var amount = items.Skip(startIndex).Sum(item => item.Amount);
            SetRow(emissionTable, startIndex, string.Format("{0}", diffCount + 1), amount);
        }
    }
    private void FillOtherItems(Jaldevo.Tramper.Types.Other other, DevExpress.XtraReports.UI.XRTable table)
    {
        const int MaxItemCount = 7;

        var items = other.OtherItems.Where(item => item.HasData).ToList();
        var itemCount = items.Take(MaxItemCount).ToList().Count;

        for (int i = 0; i < itemCount; i++)
            SetRow(table, i, items[i].Text, items[i].Amount);

        // Same overflow rule with seven rows: 10 items leave rows 0 to 5 as single items, and row
        // 6 reads "4" with the sum of items 6 to 9.
        var diffCount = items.Count - MaxItemCount;
        if (diffCount > 0)
        {
            var startIndex = MaxItemCount - 1;
            var amount = items.Skip(startIndex).Sum(item => item.Amount);
            SetRow(table, startIndex, string.Format("{0}", diffCount + 1), amount);
        }
    }
    private void SetRow(DevExpress.XtraReports.UI.XRTable table, int index, string name, double? amount)
    {
        // The table needs at least index + 1 rows with two cells each; a null name is shown as an
        // empty string.
        var cell = table.Rows[index].Cells[0];
        cell.Text = name ?? "";

        ValueToCell(table.Rows[index].Cells[1], amount);
    }

    private void UpdatePageNumber(object sender, PrintOnPageEventArgs e)
    {
        // Acts only when the printed page is past the stored PageIndex, so repeated calls for the
        // same page change nothing.
        if (this.PageIndex >= e.PageIndex)
        {
            return;
        }

        var control = sender as XRControl;
        if (control != null)
        {
            control.Text = string.Format("{0} {1} - ({2})", SheetVersion, amir.Title, this.PageIndex);
        }

        // With PageIndex 1 and page 2, the header shows 1 and PageIndex becomes 2.
        var pageNumber = this.PageIndex + 1;
        this.PageIndex = pageNumber;
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose, before the base report
        // cleans up.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
