/*
 * Sets up and fills the bunker, emission, CII and EU ETS sections of the voyage summary report.
 * BuildBunkerColumns hides the cells of fuel grades that have no data and sizes the header
 * background tables to the number of grades left. If no grade has data, it hides those tables and
 * detailReport2. The other methods are print-time handlers. They format port and rotation values
 * and fill the CII year and rating cells from CiiItems. On EU ETS rows they show the port text,
 * top border and flag only where EtsItemKey differs from the previous row.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.ViewModel.Operation;
using System.ComponentModel;
using Jaldevo.Tramper.Controls.Portal.Operation;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public partial class VoyageSummaryReport : XtraReport, IReport
{
    private void BuildBunkerColumns(VoyageSummaryVM data)
    {
        // Each fuel grade maps to its ten cells and to whether the view model holds data for it.
        // The data flag comes from the HasValue call written beside each grade, not from the order
        // of the numeric suffixes.
        var cellsByBonkerType = new Dictionary<BunkerType, (List<XRTableCell> Cells, bool IsExistDataType)>
        {
            {
                BunkerType.Hsfo,
                (new List<XRTableCell>
                    {
                        cell22, cell27, cell32,
                        cell48, cell49, cell65,
                        cell70, cell71,
                        cell82, cell83,
                    },
                    data.Bunker_HasValue())
            },
            {
                BunkerType.Vlsfo,
                (new List<XRTableCell>
                    {
                        cell23, cell28, cell33,
                        cell50, cell51, cell66,
                        cell72, cell73,
                        cell84, cell85
                    },
                    data.Bunker_1_HasValue())
            },
            {
                BunkerType.Ulsfo,
                (new List<XRTableCell>
                    {
                        cell24, cell29, cell34,
                        cell52, cell53, cell67,
                        cell74, cell75,
                        cell86, cell87
                    },
                    data.Bunker_2_HasValue())
            },
            {
                BunkerType.Mgo,
                (new List<XRTableCell>
                    {
                        cell25, cell30, cell35,
                        cell54, cell55, cell68,
                        cell76, cell77,
                        cell88, cell89
                    },
                    data.Bunker_5_HasValue())
            },
            {
                BunkerType.Lng,
                (new List<XRTableCell>
                    {
                        cell26, cell31, cell36,
                        cell56, cell57, cell69,
                        cell78, cell79,
                        cell90, cell91
                    },
                    data.Bunker_3_HasValue())
            },
        };

        var bonkerTablesToHide = new List<XRTable>
        {
            table4, table3, table6,
            table5, table11,
            table12, table14, table15
        };

        // Cells of grades without data are hidden. Cells of grades with data are left untouched
        // and are never set visible here.
        foreach (var bonkerType in cellsByBonkerType.Keys)
        {
            if (cellsByBonkerType.TryGetValue(bonkerType, out var value) &&
                value.IsExistDataType != true)
                value.Cells.ForEach(_ => _.Visible = false);
        }

        var bonkerDataCount = cellsByBonkerType.Values.Count(_ => _.IsExistDataType);

        // With no grade holding data, the width step below is skipped and the whole bunker section
        // is hidden.
        if (bonkerDataCount == 0)
        {
            bonkerTablesToHide.ForEach(_ => _.Visible = false);
            detailReport2.Visible = false;
            return;
        }

        // The width is 121 per visible grade, except that a single grade gets 122. For example, 1
        // grade gives 122, 2 grades give 242 and all 5 give 605.
        var headerBackgroundTableWidth = bonkerDataCount == 1 ? 122 : bonkerDataCount * 121;

        bonkerTablesToHide.ForEach(_ => _.WidthF = headerBackgroundTableWidth);
        // Visibility is set in both branches, so the result depends only on the current data.
        detailReport2.Visible = true;
    }

    private void FormatPortCell(object sender, CancelEventArgs args)
    {
        var cell = sender as XRTableCell;
        if (cell == null) return;

        // Any value that is not an IPort, null included, leaves the cell's text and tag unchanged.
        if (!(XtraReportExtension.GetCurrentColumnValue(cell) is IPort value)) return;
        cell.Text = value.ToTramperStringFormat(false, false);
        cell.Tag = cell.Text;
    }

    private void FormatPortRotationCell(object sender, CancelEventArgs args)
    {
        PortRotationType data = default;
        var cell = sender as XRTableCell;
        if (cell == null) return;

        var columnValue = XtraReportExtension.GetCurrentColumnValue(cell);
        // The value is checked before it is unboxed, so null or a value of another type returns
        // without touching the cell.
        if (!(columnValue is PortRotationType)) return;

        data = (PortRotationType)columnValue;
        cell.Text = data.GetDisplayName();
        cell.Tag = cell.Text;
    }

    private void ApplyEmissionCellState(object sender, CancelEventArgs args)
    {
        var cell = sender as XRTableCell;
        if (cell == null) return;

        // The row comes from detailReport3's current record, not from the cell that raised the
        // event.
        var emissionItem = detailReport3.GetCurrentRow() as BunkerSimulatorEmissionViewItem;
        if (emissionItem == null) return;

        BunkerType? bunkerType = emissionItem.BunkerType;
        var isEmptyBunkerType = !bunkerType.HasValue;
        // True when this item is the first entry in Data.BunkerEmission.Items with the same
        // BunkerType. Items whose BunkerType is null match each other.
        var isFirstOfBunkerType = Data.BunkerEmission.Items.FirstOrDefault(MatchesEmissionItem) == emissionItem;

        // The first call replaces Borders and the second only adds to them. The net effect is a
        // top border on the first row of each grade and on every row without a grade. For example,
        // Hsfo, Hsfo, null gives borders on rows 1 and 3.
        UpdateCellBorders(isEmptyBunkerType, isFirstOfBunkerType);
        UpdateCellBorder(isEmptyBunkerType);

        bool MatchesEmissionItem(BunkerSimulatorEmissionViewItem item) => item.BunkerType == emissionItem.BunkerType;

        void UpdateCellBorders(bool isEmptyType, bool isFirstOfType)
        {
            cell.Borders = !isEmptyType && isFirstOfType ? BorderSide.Top : BorderSide.None;
        }

        void UpdateCellBorder(bool isEmptyType)
        {
            if (isEmptyType)
                cell.Borders |= BorderSide.Top;
        }
    }

    private void FillCiiRatingCells(object sender, CancelEventArgs args)
    {
        var ciiItems = CiiItems;

        var ratingCells = new List<XRTableCell>
        {
            cell109,
            cell111,
            cell113,
            cell115,
        };

        var yearCells = new List<XRTableCell>
        {
            cell108,
            cell110,
            cell112,
            cell114,
        };

        // The i-th CII item fills the i-th year and rating cell. With fewer than four items, the
        // remaining cells are not written.
        for (int i = 0; i < ciiItems.Count; i++)
        {
            // Tag holds the year as a number, while Text holds it as a string.
            yearCells[i].Tag = ciiItems[i].Date.Year;
            yearCells[i].Text = ciiItems[i].Date.Year.ToString();
            ratingCells[i].Text = ciiItems[i].Rating.ToString();
            ratingCells[i].Tag = ciiItems[i].Rating.ToString();
        }
    }

    private void ApplyEtsRowBorders(object sender, CancelEventArgs args)
    {
        var row = sender as XRTableRow;
        if (row == null) return;

        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        // Borders are cleared before any early return. Because of that, the first row, non-ETS
        // rows and rows with an unchanged key end up with no border.
        row.Borders = BorderSide.None;

        if (item == null) return;
        if (detailBand.CurrentRowIndex == 0) return;

        if (!(detailBand.GetPreviousRow() is EuEtsViewItem previousItem)) return;

        // A key change starts a new group. For example, keys A, A, B put a top border on the third
        // row only.
        if (item.EtsItemKey != previousItem.EtsItemKey)
            row.Borders |= BorderSide.Top;
    }

    private void FormatEtsCell(object sender, CancelEventArgs args)
    {
        var cell = sender as XRTableCell;
        if (cell == null) return;

        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        // The text is cleared first, so only the first row of each key group shows the port. The
        // rows that follow stay blank.
        cell.Text = string.Empty;

        if (item != null)
        {
            if (detailBand.CurrentRowIndex == 0)
                cell.Text = GetPortDisplayText(item);
            else if (detailBand.GetPreviousRow() is EuEtsViewItem previousItem &&
                     item.EtsItemKey != previousItem.EtsItemKey)
                cell.Text = GetPortDisplayText(item);
        }

        // Tag mirrors the shown text, so it is empty on repeated rows.
        cell.Tag = cell.Text;
    }

    private void FormatEtsControl(object sender, CancelEventArgs args)
    {
        var control = sender as XRControl;
        if (control == null) return;

        // The image is cleared on every pass. It is set on pictureBox1 whichever control raised
        // the event, because the sender is only checked for null.
        pictureBox1.ImageSource = null;

        var item = detailBand.GetCurrentRow() as EuEtsViewItem;
        if (item == null) return;

        if (detailBand.CurrentRowIndex == 0)
        {
            pictureBox1.ImageSource = GetFlagImage(item);
            return;
        }

        if (!(detailBand.GetPreviousRow() is EuEtsViewItem previousItem)) return;

        // As with the port text, the flag appears only on the first row of each EtsItemKey group.
        if (item.EtsItemKey != previousItem.EtsItemKey)
            pictureBox1.ImageSource = GetFlagImage(item);
    }
}
