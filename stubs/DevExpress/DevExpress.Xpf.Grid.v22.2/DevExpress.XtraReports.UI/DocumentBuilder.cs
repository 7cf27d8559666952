// Stand-in's own engine (no DevExpress type). It does not lay out or draw a page; it runs a report as
// the real engine would for its own code: binds the report and each detail report to its data, raises
// the print events of the report, its bands and controls (a detail band once per data row, with
// GetCurrentRow/GetCurrentColumnValue answering from that row), applies the controls' expression and
// data bindings, and keeps the texts the controls got, band by band, as lines of cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Nothing is paginated here: the top margin, page header, page footer and bottom margin bands
    /// each print once for the whole report, with the page footer and bottom margin after the
    /// report footer. DevExpress prints these bands on every page instead.
    /// </summary>
    internal sealed class DocumentBuilder
    {
        private const string BeforePrintEvent = "BeforePrint";
        private const string PrintOnPageEvent = "PrintOnPage";

        // Group values in order: values of one comparable type by their order, others by their text.
        private static readonly IComparer<object> KeyOrder = Comparer<object>.Create((a, b) =>
            a == null || b == null ? (a == null ? (b == null ? 0 : -1) : 1)
            : a is IComparable comparable && a.GetType() == b.GetType() ? comparable.CompareTo(b)
            : string.CompareOrdinal(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture)));

        private readonly List<string[]> lines = new List<string[]>();
        private readonly Dictionary<XtraReportBase, Tuple<int, int>> groups = new Dictionary<XtraReportBase, Tuple<int, int>>();

        /// <summary>
        /// Runs the report and gives the lines it printed, each a list of the texts side by side.
        /// </summary>
        public static List<string[]> Build(XtraReport report)
        {
            var builder = new DocumentBuilder();
            object dataSource = report.DataSource;
            builder.Bind(report, null);
            if (!builder.Prepare(report))
                return builder.lines;
            if (!ReferenceEquals(dataSource, report.DataSource))
                builder.Bind(report, null);
            builder.PrintBody(report);
            return builder.lines;
        }

        #region Data

        private void Bind(XtraReportBase report, XtraReportBase master)
        {
            object source = report.DataSource;
            string member = report.DataMember;
            IList<object> rows;
            if (source == null && string.IsNullOrEmpty(member))
            {
                // No data: the detail prints once (a detail report, as many times as it says, on the master's row).
                int count = report is DetailReportBand detail ? detail.ReportPrintOptions.DetailCountOnEmptyDataSource : 1;
                rows = Enumerable.Repeat(master?.GetCurrentRow(), Math.Max(count, 0)).ToList();
                report.ResolvedDataSource = master?.ResolvedDataSource;
                report.ResolvedDataMember = master?.ResolvedDataMember;
            }
            else if (master != null && (source == null || ReferenceEquals(source, master.DataSource) || ReferenceEquals(source, master.ResolvedDataSource)))
            {
                // The master's data: the member (a full path, or one under the master's) is read from the master's current row.
                string relative = StripPrefix(member, master.ResolvedDataMember);
                if (string.IsNullOrEmpty(relative))
                    rows = master.Rows.ToList();
                else if (DataPath.TryGetValue(master.GetCurrentRow(), relative, out object value))
                    rows = DataPath.ToRows(value);
                else
                    rows = DataPath.GetRows(master.ResolvedDataSource, member);
                report.ResolvedDataSource = master.ResolvedDataSource;
                report.ResolvedDataMember = string.IsNullOrEmpty(relative) ? master.ResolvedDataMember
                    : string.IsNullOrEmpty(master.ResolvedDataMember) ? relative : master.ResolvedDataMember + "." + relative;
            }
            else
            {
                rows = DataPath.GetRows(source, member);
                report.ResolvedDataSource = source;
                report.ResolvedDataMember = member;
            }

            if (!string.IsNullOrWhiteSpace(report.FilterString))
                rows = rows.Where(row => !CriteriaEvaluator.TryEvaluate(report.FilterString, path => DataPath.GetValue(row, path), name => ParameterValue(report, name), out object keep)
                    || keep is bool b && b).ToList();

            // Rows are sorted on the group fields, outer groups first, as the groups print them.
            IOrderedEnumerable<object> sorted = null;
            foreach (GroupField field in GroupHeaders(report).SelectMany(header => header.GroupFields.Cast<GroupField>()).Where(field => field.SortOrder != XRColumnSortOrder.None))
            {
                Func<object, object> key = row => DataPath.GetValue(row, field.FieldName);
                bool descending = field.SortOrder == XRColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(key, KeyOrder) : rows.OrderBy(key, KeyOrder))
                    : (descending ? sorted.ThenByDescending(key, KeyOrder) : sorted.ThenBy(key, KeyOrder));
            }
            report.Rows = sorted?.ToList() ?? rows;
            report.CurrentRowIndex = 0;
        }

        private static string StripPrefix(string member, string masterMember) =>
            !string.IsNullOrEmpty(member) && !string.IsNullOrEmpty(masterMember) && member.StartsWith(masterMember + ".", StringComparison.Ordinal)
                ? member.Substring(masterMember.Length + 1) : member;

        private static List<GroupHeaderBand> GroupHeaders(XtraReportBase report) =>
            report.Bands.OfType<GroupHeaderBand>().OrderByDescending(header => header.Level).ToList();

        private static object ParameterValue(XRControl control, string name)
        {
            XRControl root = control;
            while (root.Parent != null)
                root = root.Parent;
            Parameter parameter = (root as XtraReport)?.Parameters[name];
            return parameter?.Value;
        }

        private static object MemberValue(XtraReportBase report, XRControl control, string path)
        {
            if (path.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase))
                return ParameterValue(control, path.Substring("Parameters.".Length));
            if (report == null)
                return null;
            if (path == "DataSource.CurrentRowIndex")
                return report.CurrentRowIndex;
            if (path == "DataSource.RowCount")
                return report.RowCount;
            return DataPath.GetValue(report.GetCurrentRow(), path);
        }

        #endregion

        #region Bands

        private void PrintBody(XtraReportBase report)
        {
            PrintBand(report.Bands.OfType<TopMarginBand>().FirstOrDefault());
            PrintBand(report.Bands.OfType<ReportHeaderBand>().FirstOrDefault());
            PrintBand(report.Bands.OfType<PageHeaderBand>().FirstOrDefault());
            PrintGroups(report, GroupHeaders(report), 0, 0, report.Rows.Count);
            PrintBand(report.Bands.OfType<ReportFooterBand>().FirstOrDefault());
            PrintBand(report.Bands.OfType<PageFooterBand>().FirstOrDefault());
            PrintBand(report.Bands.OfType<BottomMarginBand>().FirstOrDefault());
        }

        private void PrintGroups(XtraReportBase report, List<GroupHeaderBand> headers, int depth, int start, int end)
        {
            if (depth == headers.Count)
            {
                for (int index = start; index < end; index++)
                {
                    report.CurrentRowIndex = index;
                    PrintBand(report.Bands.OfType<DetailBand>().FirstOrDefault());
                    foreach (DetailReportBand detailReport in report.Bands.OfType<DetailReportBand>().OrderBy(band => band.Level))
                        PrintDetailReport(detailReport, report);
                    report.CurrentRowIndex = index;
                }
                return;
            }

            GroupHeaderBand header = headers[depth];
            GroupFooterBand footer = report.Bands.OfType<GroupFooterBand>().FirstOrDefault(band => band.Level == header.Level);
            int groupStart = start;
            while (groupStart < end)
            {
                int groupEnd = groupStart + 1;
                while (groupEnd < end && header.GroupFields.Cast<GroupField>().All(field =>
                    Equals(DataPath.GetValue(report.Rows[groupStart], field.FieldName), DataPath.GetValue(report.Rows[groupEnd], field.FieldName))))
                    groupEnd++;

                groups.TryGetValue(report, out Tuple<int, int> outer);
                groups[report] = Tuple.Create(groupStart, groupEnd);
                report.CurrentRowIndex = groupStart;
                PrintBand(header);
                PrintGroups(report, headers, depth + 1, groupStart, groupEnd);
                report.CurrentRowIndex = groupEnd - 1;
                PrintBand(footer);
                if (outer == null) groups.Remove(report); else groups[report] = outer;
                groupStart = groupEnd;
            }
        }

        private void PrintDetailReport(DetailReportBand detailReport, XtraReportBase master)
        {
            if (!detailReport.Visible || !Prepare(detailReport))
                return;
            Bind(detailReport, master);
            if (detailReport.Rows.Count == 0 && !detailReport.ReportPrintOptions.PrintOnEmptyDataSource)
                return;
            PrintBody(detailReport);
        }

        private void PrintBand(Band band)
        {
            if (band == null || !Prepare(band))
                return;
            var items = new List<PrintedItem>();
            foreach (XRControl control in band.Controls)
                Collect(control, 0, 0, items);

            // Items at one height print on one line, left to right; a subreport prints its lines in its place.
            var printed = new List<string[]>();
            int? lineTop = null;
            foreach (PrintedItem item in items.OrderBy(item => (int)Math.Round(item.Top)).ThenBy(item => item.Left))
            {
                int top = (int)Math.Round(item.Top);
                if (item.Block != null)
                {
                    printed.AddRange(item.Block);
                    lineTop = null;
                }
                else if (lineTop == top)
                    printed[printed.Count - 1] = printed[printed.Count - 1].Concat(item.Cells).ToArray();
                else
                {
                    printed.Add(item.Cells);
                    lineTop = top;
                }
            }
            lines.AddRange(printed.Where(line => !line.All(string.IsNullOrWhiteSpace)));
        }

        #endregion

        #region Controls

        /// <summary>
        /// Applies the control's bindings and raises its print events; false when it does not print.
        /// </summary>
        private bool Prepare(XRControl control)
        {
            ApplyBindings(control, BeforePrintEvent);
            var beforePrint = new CancelEventArgs();
            control.RaiseBeforePrint(beforePrint);
            if (beforePrint.Cancel || !control.Visible)
                return false;
            ApplyBindings(control, PrintOnPageEvent);
            // Every PrintOnPage handler gets page index 0 of a page count of 1, whichever band
            // raises it. DevExpress passes the actual page the control lands on and the document's
            // page count.
            var printOnPage = new PrintOnPageEventArgs(0, 1);
            control.RaisePrintOnPage(printOnPage);
            return !printOnPage.Cancel;
        }

        private void Collect(XRControl control, float left, float top, List<PrintedItem> items)
        {
            if (!Prepare(control))
                return;
            left += control.LeftF;
            top += control.TopF;
            switch (control)
            {
                case XRSubreport subreport when subreport.ReportSource != null:
                    foreach (ParameterBinding binding in subreport.ParameterBindings)
                    {
                        Parameter target = subreport.ReportSource.Parameters[binding.ParameterName];
                        if (target != null)
                            target.Value = binding.DataSource is Parameter parameter ? parameter.Value
                                : MemberValue(subreport.Report, subreport, StripPrefix(binding.DataMember, subreport.Report?.ResolvedDataMember));
                    }
                    items.Add(new PrintedItem(top, left, Build(subreport.ReportSource)));
                    return;
                case XRTable table:
                    float rowTop = top;
                    foreach (XRTableRow row in table.Rows)
                    {
                        if (Prepare(row))
                            items.Add(new PrintedItem(rowTop, left, row.Cells.Where(Prepare).Select(CellText).ToArray()));
                        rowTop += Math.Max(row.HeightF, 1F);
                    }
                    return;
            }
            string text = TextOf(control);
            if (text != null)
                items.Add(new PrintedItem(top, left, new[] { text }));
            foreach (XRControl child in control.Controls)
                Collect(child, left, top, items);
        }

        private string CellText(XRTableCell cell)
        {
            var items = new List<PrintedItem>();
            foreach (XRControl child in cell.Controls)
                Collect(child, 0, 0, items);
            return string.Join(" ", new[] { cell.Text }.Concat(items.SelectMany(item => item.Block?.SelectMany(line => line) ?? item.Cells))
                .Where(text => !string.IsNullOrEmpty(text)));
        }

        private static string TextOf(XRControl control)
        {
            switch (control)
            {
                case XRPictureBox _:
                case XRLine _:
                case XRSparkline _:
                case XRPanel _:
                    return null;
                case XRPageInfo pageInfo:
                    // There is one page in all, so Total and NumberOfTotal show 1 here. DevExpress
                    // shows the document's real page count.
                    const int pageCount = 1;
                    int page = pageInfo.StartPageNumber;
                    string format = pageInfo.TextFormatString;
                    switch (pageInfo.PageInfo)
                    {
                        case PageInfo.Number:
                        // RomanLowNumber and RomanHiNumber print the page as a decimal number
                        // here. DevExpress shows it in lowercase or uppercase Roman numerals.
                        case PageInfo.RomanLowNumber:
                        case PageInfo.RomanHiNumber:
                            return string.IsNullOrEmpty(format) ? page.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, page, pageCount);
                        case PageInfo.NumberOfTotal:
                            return string.IsNullOrEmpty(format) ? page + " / " + pageCount : string.Format(CultureInfo.CurrentCulture, format, page, pageCount);
                        case PageInfo.Total:
                            return string.IsNullOrEmpty(format) ? pageCount.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, pageCount);
                        case PageInfo.DateTime:
                            return string.IsNullOrEmpty(format) ? DateTime.Now.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, DateTime.Now);
                        case PageInfo.UserName:
                            return string.IsNullOrEmpty(format) ? Environment.UserName : string.Format(CultureInfo.CurrentCulture, format, Environment.UserName);
                    }
                    return pageInfo.Text;
            }
            return control.Text;
        }

        #endregion

        #region Bindings

        private void ApplyBindings(XRControl control, string eventName)
        {
            XtraReportBase report = control.Report ?? control as XtraReportBase;
            foreach (ExpressionBinding binding in control.ExpressionBindings.ToList())
            {
                if ((string.IsNullOrEmpty(binding.EventName) ? BeforePrintEvent : binding.EventName) != eventName)
                    continue;
                object value;
                bool evaluated = control is XRLabel label && label.Summary != null && label.Summary.Running != SummaryRunning.None && binding.PropertyName == "Text"
                    ? TrySummary(label, report, binding.Expression, out value)
                    : CriteriaEvaluator.TryEvaluate(binding.Expression, path => MemberValue(report, control, path), name => ParameterValue(control, name), out value);
                if (evaluated)
                    SetProperty(control, binding.PropertyName, value, null);
            }
            if (eventName != BeforePrintEvent)
                return;
            foreach (XRBinding binding in control.DataBindings.ToList())
            {
                object value;
                if (binding.DataSource is Parameter parameter)
                    value = parameter.Value;
                else if (binding.DataSource == null || report == null || ReferenceEquals(binding.DataSource, report.DataSource) || ReferenceEquals(binding.DataSource, report.ResolvedDataSource))
                {
                    string member = StripPrefix(binding.DataMember, report?.ResolvedDataMember);
                    if (!DataPath.TryGetValue(report?.GetCurrentRow(), member, out value))
                        value = MemberValue(report, control, member.Substring(member.IndexOf('.') + 1));
                }
                else
                    value = DataPath.GetValue(DataPath.GetRows(binding.DataSource, null).FirstOrDefault(), binding.DataMember);
                SetProperty(control, binding.PropertyName, value, binding.FormatString);
            }
        }

        /// <summary>
        /// A summary: the expression over the rows of its group or report (up to the current row in a
        /// detail band), put together by the summary's function.
        /// </summary>
        private bool TrySummary(XRLabel label, XtraReportBase report, string expression, out object value)
        {
            value = null;
            if (report == null)
                return false;
            int start = 0, end = report.Rows.Count;
            if (label.Summary.Running == SummaryRunning.Group && groups.TryGetValue(report, out Tuple<int, int> group))
            {
                start = group.Item1;
                end = group.Item2;
            }
            XRControl band = label;
            while (band != null && !(band is Band))
                band = band.Parent;
            if (band is DetailBand)
                end = Math.Min(end, report.CurrentRowIndex + 1);

            var values = new List<decimal>();
            int current = report.CurrentRowIndex;
            try
            {
                for (int index = start; index < end; index++)
                {
                    report.CurrentRowIndex = index;
                    if (!CriteriaEvaluator.TryEvaluate(expression, path => MemberValue(report, label, path), name => ParameterValue(label, name), out object rowValue))
                        return false;
                    if (rowValue == null && label.Summary.IgnoreNullValues)
                        continue;
                    // Every row value is turned into a decimal, so a Max or Min over dates fails
                    // here and the label keeps the text it had. DevExpress compares such values as
                    // they are.
                    values.Add(rowValue == null ? 0m : Convert.ToDecimal(rowValue, CultureInfo.CurrentCulture));
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException)
            {
                return false;
            }
            finally
            {
                report.CurrentRowIndex = current;
            }

            switch (label.Summary.Func)
            {
                case XRSummaryFunc.Count: value = values.Count; break;
                case XRSummaryFunc.Avg: value = values.Count == 0 ? (object)null : values.Average(); break;
                case XRSummaryFunc.Max: value = values.Count == 0 ? (object)null : values.Max(); break;
                case XRSummaryFunc.Min: value = values.Count == 0 ? (object)null : values.Min(); break;
                // Any function other than Count, Avg, Max and Min falls through to a sum here,
                // such as Median, RecordNumber or Percentage. DevExpress computes each of those
                // functions in its own way.
                default: value = values.Sum(); break;
            }
            return true;
        }

        private static void SetProperty(XRControl control, string propertyName, object value, string formatString)
        {
            if (propertyName == "Text")
            {
                // The control keeps the bound value itself too, which the report's handlers read back.
                control.Value = value;
                string format = string.IsNullOrEmpty(formatString) ? control.TextFormatString : formatString;
                if (value == null)
                    control.Text = (control as XRLabel)?.NullValueText ?? string.Empty;
                else if (string.IsNullOrEmpty(format))
                    control.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                else
                {
                    try { control.Text = string.Format(CultureInfo.CurrentCulture, format, value); }
                    catch (FormatException) { control.Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
                }
                return;
            }

            var property = control.GetType().GetProperty(propertyName);
            if (property == null || !property.CanWrite)
                return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            try
            {
                if (value == null || type.IsInstanceOfType(value))
                {
                    if (value != null || !type.IsValueType || type != property.PropertyType)
                        property.SetValue(control, value);
                }
                else if (type == typeof(Color))
                    property.SetValue(control, ColorTranslator.FromHtml(Convert.ToString(value, CultureInfo.InvariantCulture)));
                else if (type.IsEnum)
                    property.SetValue(control, Enum.Parse(type, Convert.ToString(value, CultureInfo.InvariantCulture), true));
                else if (type == typeof(string))
                    property.SetValue(control, Convert.ToString(value, CultureInfo.CurrentCulture));
                else
                    property.SetValue(control, Convert.ChangeType(value is string text && type == typeof(bool) ? bool.Parse(text) : value, type, CultureInfo.CurrentCulture));
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is ArgumentException || exception is OverflowException)
            {
                // A value the property cannot take leaves it as it was, as a failed binding does.
            }
        }

        #endregion

        private sealed class PrintedItem
        {
            public PrintedItem(float top, float left, string[] cells)
            {
                Top = top;
                Left = left;
                Cells = cells;
            }

            public PrintedItem(float top, float left, List<string[]> block) : this(top, left, (string[])null) { Block = block; }

            public float Top { get; }
            public float Left { get; }
            public string[] Cells { get; }
            public List<string[]> Block { get; }
        }
    }
}
