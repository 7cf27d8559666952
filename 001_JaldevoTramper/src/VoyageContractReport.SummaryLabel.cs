/*
 * Builds the summary text of a voyage charter contract report from the contract's period (optional
 * start date, optional finish date and optional time) and the general display options, and writes
 * it into a footer label as markup. It also turns a boxed quantity unit into a parenthesised
 * suffix.
 */
using System;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Utility;
using DevExpress.XtraReports.UI;

public partial class VoyageContractReport : XtraReport, ICustomSettingReport, IReport
{
    private void FillSummaryLabel(VoyageCharterContract data, GeneralOption option)
    {
        #region StartDate

        string startDateString = "";
        if (data.Period.FromDate != null)
        {
            var fromDate = data.Period.FromDate.Value;
            var fromTime = data.Period.Time;

            // A missing time falls back to midnight (TimeSpan.Zero), and the option's midnight
            // flag is passed inverted. A missing date leaves the string empty.
            startDateString = DateTimeUtility.GetTimeInfo(fromDate, fromTime ?? TimeSpan.Zero, !option.MidnightIs2400Time, false, false);
        }
        #endregion

        #region FinishDate

        string finishDateString = "";
        if (data.Period.ToDate != null)
        {
            var toDate = data.Period.ToDate.Value;
            var toTime = data.Period.Time;

            // Uses the same Period.Time as the start date.
            finishDateString = DateTimeUtility.GetTimeInfo(toDate, toTime ?? TimeSpan.Zero, !option.MidnightIs2400Time, false, false);
        }
        #endregion

        #region Description

        string descriptionString = "";
        var time = data.Period.Time;
        if (time != null)
        {
            descriptionString = $"<b><color=#5c5c5c>Description:</color></b><br>{data.Period.Time.Value.AspValue()}";
        }
        #endregion

        // When both dates are missing, the label still shows the bold " ~ " separator.
        footerLabel9.Text = $"{startDateString}<b><color=#5c5c5c> ~ </color></b>{finishDateString}<br><br>{descriptionString}";
    }

    internal static string DescribeQuantityUnit(ref VoyageContractReport.QuantityUnitBox a)
    {
        // The enum's default value yields an empty string; any other value becomes four spaces and
        // its name in parentheses.
        if (a.Unit == default(Jaldevo.Tramper.Types.VoyageCharterQuantityUnitType))
        {
            return "";
        }
        return "    (" + a.Unit.ToString() + ")";
    }

    internal struct QuantityUnitBox
    {
        public Jaldevo.Tramper.Types.VoyageCharterQuantityUnitType Unit;
    }
}
