using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetPortraitReport
    {
        /// <summary>
        /// The position printed with the name of the operator.
        /// </summary>
        public string Position { get; set; }

        private void SetPosition(string position) => Position = position;

        private static string GetTimeZoneString(double? hours) => hours.ToTimeZoneString();

        private static int? GetPortItemId(TimeCharterPortItem item) => item?.IDPortInfo;

        private static int? GetOutPortItemId(TimeCharterOutPortItem item) => item?.Sequence;

        /// <summary>
        /// Binds the out port rotation to the sheet's out port items.
        /// </summary>
        private void SetOutPortRotationLabels(TimeCharterSheet data) => OutPortRotationReport.DataSource = data.OutPortSection.Items;

        /// <summary>
        /// Writes the name and the amount of row <paramref name="rowIndex" /> of a table of other incomes or expenses.
        /// </summary>
        private void SetOtherRow(XRTable table, int rowIndex, string name, double? value)
        {
            while (table.Rows.Count <= rowIndex)
            {
                var row = new XRTableRow();
                row.Cells.Add(new XRTableCell());
                row.Cells.Add(new XRTableCell());
                table.Rows.Add(row);
            }

            var cells = table.Rows[rowIndex].Cells;
            cells[0].Text = name ?? string.Empty;
            cells[1].Text = (value ?? 0).ToString("N" + OptionManager.CommonOptions.DecimalPlace);
        }
    }
}
