/*
 * Fills the header table of a hire statement-of-account report, with one writer method per kind of
 * view item: hire type, rate, time and duration, commission type, account and rate, and bunker
 * type. Each writer chooses a starting column and a span for every cell and sends it through
 * AddRowCells to TableCellWriter, using the report's headerCells, currency text and format
 * strings. Items whose ItemViewType matches their section start at column 0 or get extra cells,
 * while other items are indented by one or two columns. Most writers put the currency in column 8,
 * the amount in column 9 and a unit in column 10.
 */
using DevExpress.XtraPrinting;
using System;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

public partial class HireSoaReport : DevExpress.XtraReports.UI.XtraReport
{
    /// <summary>
    /// Every write in this file goes through here, and every call passes append as false.
    /// </summary>
    private void AddRowCells(int column, int span, Object value, String format = null, TextAlignment txtAlign = TextAlignment.MiddleLeft, bool append = false)
    {
        TableCellWriter.Write(this, headerCells, column, span, value, format, txtAlign, append);
    }

    /// <summary>
    /// Returns the label in parentheses, such as "(label)", when the check accepts the type;
    /// otherwise it returns null.
    /// </summary>
    internal static string CorrectionTypeText(SoaCorrectionType correctionType)
    {
        if (CorrectionTypeCheck.IsDefined(correctionType, false))
        {
            return string.Concat("(", CorrectionTypeLabel.GetLabel(correctionType), ")");
        }
        return null;
    }

    /// <summary>
    /// Returns null when there is no description type, so a caller can hand null straight on as a
    /// cell value.
    /// </summary>
    internal static string DescriptionViewTypeText(HireSoaDescriptionViewType? descriptionType)
    {
        if (!descriptionType.HasValue)
        {
            return null;
        }
        return DescriptionLabel.GetText(descriptionType.Value);
    }

    private void WriteHireType(HireSoaHireTypeViewItem item)
    {
        if (item.ItemViewType == HireSoaItemViewType.Hire)
        {
            HireSoaDescriptionViewType? descriptionType = item.DescriptionType;
            // A null description type is not equal to Hire, so no description cell is written for
            // it.
            if (descriptionType == HireSoaDescriptionViewType.Hire)
            {
                AddRowCells(0, 3, DescriptionViewTypeText(item.DescriptionType), null, TextAlignment.MiddleLeft, false);
            }

            // The hire type fills columns 3 to 7 and is written only when the converter gives
            // non-null text.
            string hireType = NullableTextConverter.ToText(item.HireType);
            if (hireType != null)
            {
                AddRowCells(3, 5, hireType, null, TextAlignment.MiddleLeft, false);
            }
        }
        else
        {
            // Items that are not Hire are indented by one column, with a span of 2 that covers
            // columns 1 and 2.
            AddRowCells(1, 2, DescriptionViewTypeText(item.DescriptionType), null, TextAlignment.MiddleLeft, false);
        }

        double? amount = item.Amount;
        // The currency and amount cells appear only when there is an amount; otherwise columns 8
        // and 9 stay empty.
        if (amount.HasValue)
        {
            double value = amount.Value;
            AddRowCells(8, 1, currency, null, TextAlignment.MiddleRight, false);
            AddRowCells(9, 1, value, AmountFormat, TextAlignment.MiddleRight, false);
        }
    }

    private void WriteHireRate(HireSoaHireRateViewItem item)
    {
        if (item.ItemViewType == HireSoaItemViewType.Hire)
        {
            string descStr = NullableTextConverter.ToText(item.HireRate);
            if (descStr != null)
            {
                AddRowCells(0, 3, descStr, null, TextAlignment.MiddleRight, false);
            }
        }

        // The currency spans columns 3 and 4, the rate value is in column 5 and the percent sign
        // is in column 7, so column 6 stays empty.
        AddRowCells(3, 2, currency, null, TextAlignment.MiddleLeft, false);
        AddRowCells(5, 1, item.HireRateValue, AmountFormat, TextAlignment.MiddleRight, false);
        AddRowCells(7, 1, "%", null, TextAlignment.MiddleCenter, false);

        // A Day unit formats the hire amount with AmountFormat, and every other unit uses
        // durationFormat.
        string format = item.TimeCharterTimeUnitType == TimeCharterTimeUnitType.Day ? AmountFormat : durationFormat;
        AddRowCells(9, 1, item.HireAmount, format, TextAlignment.MiddleRight, false);
        AddRowCells(10, 1, item.TimeCharterTimeUnitType.ToString(), null, TextAlignment.MiddleLeft, false);
    }

    private void WriteHireTime(HireSoaHireTimeViewItem item)
    {
        // This separator at column 4 is written even when there is no hire time; the date and the
        // closing separator need a value.
        AddRowCells(4, 1, "--", null, TextAlignment.MiddleLeft, false);

        DateTime? displayDate = item.HireTime;
        if (displayDate.HasValue)
        {
            DateTime date = displayDate.Value;
            AddRowCells(5, 2, InstanceHolder2992.FormatDateTime(date, TimeSpan.Zero, true, false, false), null, TextAlignment.MiddleRight, false);
            // The closing separator spans columns 7 to 10.
            AddRowCells(7, 4, "--", null, TextAlignment.MiddleLeft, false);
        }
    }

    private void WriteHireDuration(HireSoaHireDurationViewItem item)
    {
        AddRowCells(5, 1, item.HireDuration, durationFormat, TextAlignment.MiddleRight, false);
        AddRowCells(6, 1, item.TimeCharterTimeUnitType.ToString(), null, TextAlignment.MiddleLeft, false);
        AddRowCells(7, 1, "--", null, TextAlignment.MiddleCenter, false);
        // The duration value is formatted with RateFormat, not AmountFormat.
        AddRowCells(9, 1, item.DurationValue, RateFormat, TextAlignment.MiddleRight, false);
    }

    private void WriteCommissionType(HireSoaCommissionTypeViewItem item)
    {
        var desc = DescriptionViewTypeText(item.DescriptionType);
        if (item.ItemViewType == HireSoaItemViewType.Commission)
        {
            // string.Concat treats a null description or null type text as empty, so the cell
            // still gets text, and the result then passes through EmptyStringFormatter.
            string concatDesc_1 = string.Concat(desc, "(", NullableTextConverter.ToText(item.CommissionType));
            AddRowCells(0, 9, EmptyStringFormatter.Format(concatDesc_1), null, TextAlignment.MiddleLeft, false);
        }
        else
        {
            // Items that are not Commission start at column 1 and span 8 columns, ending at column
            // 8 like the commission branch.
            AddRowCells(1, 8, desc, null, TextAlignment.MiddleLeft, false);
        }
        AddRowCells(9, 1, item.CommissionRate, RateFormat, TextAlignment.MiddleRight, false);
    }

    private void WriteCommissionAccount(HireSoaCommissionAccountViewItem item)
    {
        var desc = AccountNameFormatter.Format(item.CommissionAccount, true);
        // Commission items start at column 1, and other items are indented to column 2; both end
        // at column 7.
        if (item.ItemViewType == HireSoaItemViewType.Commission)
        {
            string concatDesc = string.Concat(desc, " (", NullableTextConverter.ToText(item.CommissionAccountCode));
            AddRowCells(1, 7, EmptyStringFormatter.Format(concatDesc), null, TextAlignment.MiddleLeft, false);
        }
        else
        {
            AddRowCells(2, 6, desc, null, TextAlignment.MiddleLeft, false);
        }

        // Only Percent rates leave out the currency cell. A rate of 2.5 Percent writes 2.5 with
        // RateFormat in column 9 and nothing in column 8.
        if (item.CommissionRateType != CommissionRateType.Percent)
        {
            AddRowCells(8, 1, currency, null, TextAlignment.MiddleRight, false);
        }
        string concatStringFormat = item.CommissionRateType == CommissionRateType.Percent ? RateFormat : AmountFormat;
        AddRowCells(9, 1, item.Commission, concatStringFormat, TextAlignment.MiddleRight, false);
        // Only FixedAmount adds the " by <unit>" cell in column 10.
        if (item.CommissionRateType == CommissionRateType.FixedAmount)
        {
            AddRowCells(10, 1, string.Format(" by {0}", item.CommissionRateUnit), null, TextAlignment.MiddleLeft, false);
        }
    }

    private void WriteCommissionRate(HireSoaCommissionRateViewItem item)
    {
        // The description is built by adding pieces in order: the item's description type, any
        // commission description types, a hire rate part, and for Commission items a " by" part
        // for the hire paid type.
        string description = string.Empty;
        HireSoaDescriptionViewType? commissionType = item.DescriptionType;
        if (commissionType.HasValue)
        {
            HireSoaDescriptionViewType descriptionType = commissionType.Value;
            // The single type is wrapped in an array so that the same joiner formats it.
            description = string.Concat(description, DescriptionArrayJoiner.Join(new HireSoaDescriptionViewType[] { descriptionType }));
        }
        if (item.HireCommissionDescriptionViewType.Any())
        {
            description = string.Concat(description, DescriptionArrayJoiner.Join(item.HireCommissionDescriptionViewType.ToArray()));
        }

        TimeCharterTimeUnitType? timeUnitType = item.TimeCharterTimeUnitType;
        if (timeUnitType.HasValue)
        {
            TimeCharterTimeUnitType unitType = timeUnitType.Value;
            double hireRate = item.HireRate;
            // For example, a HireRate of 12000 with a Day unit adds " Hire ", then 12000 formatted
            // with AmountFormat, then " by Day".
            description = string.Concat(description, string.Format(" Hire {0} by {1}", hireRate.ToString(AmountFormat), unitType));
        }

        if (item.ItemViewType == HireSoaItemViewType.Commission)
        {
            string descriptionValue = NullableTextConverter.ToText(item.CommissionHirePaidDescriptionViewType);
            if (descriptionValue != null)
            {
                description = string.Concat(description, " by ", descriptionValue);
            }
        }

        // The whole description fills columns 3 to 7. The currency, amount and unit cells follow
        // the same rules as WriteCommissionAccount, but the unit text comes from
        // UnitOfQuantityType.
        AddRowCells(3, 5, description, null, TextAlignment.MiddleLeft, false);
        if (item.CommissionRateType != CommissionRateType.Percent)
        {
            AddRowCells(8, 1, currency, null, TextAlignment.MiddleRight, false);
        }
        string format = item.CommissionRateType == CommissionRateType.Percent ? RateFormat : AmountFormat;
        AddRowCells(9, 1, item.CommissionAmount, format, TextAlignment.MiddleRight, false);
        if (item.CommissionRateType == CommissionRateType.FixedAmount)
        {
            AddRowCells(10, 1, string.Format(" by {0}", item.UnitOfQuantityType), null, TextAlignment.MiddleLeft, false);
        }
    }

    private void WriteBunkerType(HireSoaBunkerTypeViewItem item)
    {
        string Description = DescriptionViewTypeText(item.DescriptionType);
        if (item.ItemViewType == HireSoaItemViewType.Bunker)
        {
            string text = Description;
            HireSoaDescriptionViewType? descriptionType = item.DescriptionType;
            // Only the Others description type can get the bunker description added in
            // parentheses, and only when the check accepts the bunker type.
            if (descriptionType == HireSoaDescriptionViewType.Others)
            {
                if (CorrectionTypeCheck.IsDefined(item.BunkerType, true))
                {
                    text = String.Concat(text, string.Format("({0})", item.BunkerDescription));
                }
            }
            // This cell spans columns 0 to 2 and the bunker type below starts at column 3, so the
            // two cells sit side by side.
            AddRowCells(0, 3, text, null, TextAlignment.MiddleLeft, false);

            string bunkerType = NullableTextConverter.ToText(item.BunkerType);
            if (bunkerType != null)
            {
                AddRowCells(3, 5, bunkerType, null, TextAlignment.MiddleLeft, false);
            }
        }
        else
        {
            // Items that are not Bunker leave out the bunker type cell and put their description
            // across columns 1 to 7.
            AddRowCells(1, 7, Description, null, TextAlignment.MiddleLeft, false);
        }

        double? amount = item.BunkerAmount;
        // As in WriteHireType, the currency and amount are written only when there is a bunker
        // amount.
        if (amount.HasValue)
        {
            double value = amount.Value;
            AddRowCells(8, 1, currency, null, TextAlignment.MiddleRight, false);
            AddRowCells(9, 1, value, AmountFormat, TextAlignment.MiddleRight, false);
        }
    }
}
