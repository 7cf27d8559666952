using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetLandscapeReport
    {
        /// <summary>
        /// The phone number printed with the company.
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Whether the out port's voyage time is shown.
        /// </summary>
        private readonly DevExpress.XtraReports.Parameters.Parameter ShowVoyageTime = new DevExpress.XtraReports.Parameters.Parameter { Name = nameof(ShowVoyageTime), Type = typeof(bool), Value = false };

        /// <summary>
        /// The summary cells of the port condition table and the table itself.
        /// </summary>
        private readonly XRTableCell SummaryCell = new XRTableCell();
        private readonly XRTableCell TimeSummaryCell = new XRTableCell();
        private readonly XRTableCell PortCondition = new XRTableCell();
        private readonly XRTableCell ReportRotateSummaryCell = new XRTableCell();
        private readonly XRTableCell TableCelTotal = new XRTableCell();
        private readonly XRTableCell TotalTimeSummaryCell = new XRTableCell();
        private readonly PortConditionTable Table = new PortConditionTable();

        /// <summary>
        /// Gives the other income and expense tables the same row count (see <see cref="UpdateOtherMaxRowCount" />).
        /// </summary>
        private void SetOtherTotal(Other income, Other expense) => UpdateOtherMaxRowCount(income, expense);

        /// <summary>
        /// Fills the two tables of other incomes or expenses (see <see cref="FillOtherTables" />).
        /// </summary>
        private void SetOtherItems(Other other, XRTable table, XRTable table2) => FillOtherTables(other, table, table2);

        private void SetCurrencyCell(XRControl control, CurrencyData value, bool showNullAsZero) => SetCellCurrencyData(control, value, showNullAsZero);

        /// <summary>
        /// The number format of the total consumption: the report's decimal places.
        /// </summary>
        private string TotalConsumptionFormat => "#,0" + GetDecimalPlaceString();
    }
}
