/*
 * Fills the delivery, redelivery and "other" income/expense parts of a landscape time-charter
 * report from a TimeCharterSheet and the view-model data. The other-item tables are built at run
 * time: UpdateOtherMaxRowCount must run first, because FillOtherTables sizes both of its tables
 * from the shared otherMaxRowCount field. It then spreads the non-empty items over two five-row
 * tables and folds any overflow into a final summary row. Amounts go through SetCurrencyCell, and
 * port times are shown in the time zone chosen by the sheet's TimeZoneOption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetLandscapeReport : XtraReport, IReport
    {
        /// <summary>
        /// Returns null when no hours are given; otherwise it formats the hours together with the
        /// same value converted to days.
        /// </summary>
        private static string FormatHours(double? hours)
        {
            if (!hours.HasValue)
            {
                return null;
            }

            return string.Format("", hours, UnitConverter.HoursToDays(hours.Value));
        }

        private void SetDeliveryAndRedelivery(TimeCharterSheet data)
        {
            TimeCharterPortItem delivery = data.TimeCharter.Ports.Delivery;
            TimeCharterPortItem redelivery = data.TimeCharter.Ports.Redelivery;

            tcDelivery.Text = delivery != null ? delivery.Port.ToDisplayName(showFullCountryName, showTimeZone) : null;
            tcRedelivery.Text = redelivery != null ? redelivery.Port.ToDisplayName(showFullCountryName, showTimeZone) : null;

            // The port's Date is checked, but LocalDate is what gets shown, with an offset taken
            // from the port's time zone under the sheet's option.
            if (delivery != null && delivery.Date.HasValue)
            {
                TimeSpan offset = delivery.TimeZone.GetOffset(data.TimeZoneOption);
                tcDeliveryTime.Text = delivery.LocalDate.Value.ToDisplayText(offset, true, false, false);
            }
            else
            {
                tcDeliveryTime.Text = "";
            }

            if (redelivery != null && redelivery.Date.HasValue)
            {
                TimeSpan offset = redelivery.TimeZone.GetOffset(data.TimeZoneOption);
                tcRedeliveryTime.Text = redelivery.LocalDate.Value.ToDisplayText(offset, true, false, false);
            }
            else
            {
                tcRedeliveryTime.Text = "";
            }
        }

        /// <summary>
        /// Uses the last valid item, unless it is an optional port that is set but not yet
        /// completed; in that case it falls back to the last valid non-optional item, and returns
        /// null if there is none.
        /// </summary>
        private static string GetLastPortName(IEnumerable<TimeCharterOutPortItem> items)
        {
            TimeCharterOutPortItem last = items.Where(item => item.IsValid).LastOrDefault();

            if (last != null && last.IsOptional && last.HasPort && !last.IsCompleted)
            {
                last = items.Where(item => !item.IsOptional && item.IsValid).LastOrDefault();
            }

            return last != null ? last.PortName : null;
        }

        private static bool IsAllEmpty(Other other)
        {
            foreach (OtherItem item in other.Items)
            {
                if (!item.IsEmpty)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The row count is shared so the income and expense tables get the same height. For
        /// example, 3 non-empty income items and 7 non-empty expense items give max 7, which is
        /// capped at 5.
        /// </summary>
        private void UpdateOtherMaxRowCount(Other income, Other expense)
        {
            int incomeCount = income.Items.Count(i => !i.IsEmpty);
            int count = Math.Max(incomeCount, expense.Items.Count(i => !i.IsEmpty));
            otherMaxRowCount = Math.Min(5, count);
        }

        /// <summary>
        /// The first five non-empty items go to table and items 6 to 10 go to table2.
        /// </summary>
        private void FillOtherTables(Other other, XRTable table, XRTable table2)
        {
            int maxRowCount = 10;

            List<OtherItem> items = other.Items.Where(item => !item.IsEmpty).ToList();
            List<OtherItem> firstItems = items.Where((item, index) => index < 5).ToList();
            List<OtherItem> secondItems = items.Where((item, index) => index > 4 && index < maxRowCount).ToList();

            PrepareOtherTable(table, otherMaxRowCount);
            PrepareOtherTable(table2, otherMaxRowCount);

            for (int i = 0; i < firstItems.Count; i++)
            {
                SetOtherRow(table, i, firstItems[i].Name, firstItems[i].Amount);
            }

            for (int i = 0; i < secondItems.Count; i++)
            {
                SetOtherRow(table2, i, secondItems[i].Name, secondItems[i].Amount);
            }

            // With more than ten items, row 4 of table2 is replaced by a summary that starts at
            // the tenth item. For example, 13 items give restCount 3, so items at index 9 to 12
            // are summed and the count passed to the label is 4.
            int restCount = items.Count - maxRowCount;
            if (restCount > 0)
            {
                CurrencyData restAmount = CurrencyDataExtensions.Sum(items.Where((item, itemIndex) => itemIndex > 8), item => item.Amount);
                SetOtherRow(table2, 4, string.Format("", restCount + 1), restAmount);
            }
        }

        /// <summary>
        /// The height grows by 20 for each row added, on top of whatever height the table already
        /// has. The first row is read afterwards, so count is expected to be at least one.
        /// </summary>
        private static void PrepareOtherTable(XRTable table, int count)
        {
            table.Rows.Clear();

            for (int i = 0; i < count; i++)
            {
                table.Rows.Add(CreateOtherRow());
                table.HeightF = table.HeightF + 20F;
            }

            XRTableRow firstRow = table.Rows[0];
            // Adds a top border to the first row only, on top of the borders it already has.
            firstRow.Borders = firstRow.Borders | BorderSide.Top;
        }

        /// <summary>
        /// Each row is 300 wide: a left-aligned name cell that trims with an ellipsis, and a
        /// right-aligned amount cell.
        /// </summary>
        private static XRTableRow CreateOtherRow()
        {
            XRTableRow row = new XRTableRow();
            row.WidthF = 300F;
            row.HeightF = 20F;

            XRTableCell nameCell = new XRTableCell();
            nameCell.WidthF = 150F;
            nameCell.HeightF = 20F;
            nameCell.TextAlignment = TextAlignment.MiddleLeft;
            nameCell.TextTrimming = StringTrimming.EllipsisCharacter;
            nameCell.Text = "";
            nameCell.Font = new DXFont("", 8F);
            row.Cells.Add(nameCell);

            XRTableCell amountCell = new XRTableCell();
            amountCell.WidthF = 150F;
            amountCell.HeightF = 20F;
            amountCell.TextAlignment = TextAlignment.MiddleRight;
            amountCell.Text = "";
            amountCell.Font = new DXFont("", 8F);
            row.Cells.Add(amountCell);

            return row;
        }

        private void SetOtherRow(XRTable table, int rowIndex, string name, CurrencyData amount)
        {
            // A null name becomes an empty cell, while the amount is formatted by SetCurrencyCell.
            table.Rows[rowIndex].Cells[0].Text = name ?? "";
            SetCurrencyCell(table.Rows[rowIndex].Cells[1], amount, true);
        }

        private BunkerExpense GetBunkerExpense(string name)
        {
            // Looks up the bunker expense by name in the view-model's data, not in the sheet
            // passed to the other methods.
            return timeCharterVM.Data.BunkerExpenses.Find(name);
        }
    }
}
