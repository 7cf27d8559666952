/*
 * A DevExpress report that prints a statistics table and up to three chart images, and builds its
 * table columns at run time from a list of grid columns. The constructor binds the table data and
 * the search option to the two data sources. It then decides whether the table can be shown for
 * the visible column count and builds the header, item, period, folder and total rows. Last, it
 * sets the chart images and fills the parameters from the current personal options. Cells get
 * their text either from expression bindings of the form [A].[B] or from BeforePrint handlers that
 * read the current table row. When parameters are submitted, pReportType picks table, chart or
 * both, and pChartPositionIsTop sets which of the two prints first.
 */
namespace Jaldevo.Tramper.Report.Statistics {
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Drawing;
    using DevExpress.Xpf.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Jaldevo.App.Report;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Option;
    using Jaldevo.Tramper.Types.Search.Statistics;
    using Jaldevo.Tramper.ViewModel.Statistics;
    using Jaldevo.Types;

    public partial class StatisticsReport : XtraReport, IReport {

        /// <summary>
        /// The numbers match the lookup values 0, 1 and 2 of the pReportType parameter, so
        /// ParametersRequestSubmit casts the parameter value straight to this enum.
        /// </summary>
        private enum StatisticsReportType {
            TableChart = 0,
            Table = 1,
            Chart = 2
        }

        /// <summary>
        /// Set once in the constructor and read again by InitializeTableCell, where it decides
        /// whether the export tables are widened.
        /// </summary>
        private readonly bool overMaxTableColumnCount = false;

        private PersonalOptionManager OptionManager {
            get {
                return PersonalOptionManager.Instance;
            }
        }

        /// <summary>
        /// Returns the object the constructor assigned to SearchOptionSource, or null if the source
        /// holds something other than a StatisticsSearchOption.
        /// </summary>
        private StatisticsSearchOption SearchOption {
            get {
                return this.SearchOptionSource.DataSource as StatisticsSearchOption;
            }
        }

        /// <summary>
        /// Filled from the current user's company in SetPrintInfo; nothing else in this class reads
        /// it.
        /// </summary>
        public string Company {
            get;
            set;
        }

        public StatisticsReport(StatisticsTableViewData tableViewData, StatisticsSearchOption searchOption, IReadOnlyList<GridColumn> columns, IReadOnlyList<ImageSource> chartImages,
            int maxTableColumnCount, bool isExport = false) {
            // Must run first, because it creates the data sources, bands and parameters that the
            // following lines assign.
            this.InitializeComponent();

            this.TableViewDataSource.DataSource = tableViewData;
            this.SearchOptionSource.DataSource = searchOption;

            // テーブルカラム数が最大値を超えているかをチェックする
            this.overMaxTableColumnCount = (from c in columns where c.Visible == true select c).Count() > maxTableColumnCount;


            // Only columns with Visible true are counted against maxTableColumnCount; for example,
            // 12 visible columns with a limit of 10 sets the flag. In preview, the table band is
            // then hidden and the report type is forced to Chart. The type, chart-position and
            // first spacer parameters are also hidden, so the user cannot switch the table back
            // on. Export always builds the table cells.
            if (isExport == false && this.overMaxTableColumnCount == true) {
                this.Table.Visible = false;
                this.pReportType.Value = (int)StatisticsReportType.Chart;
                this.pReportType.Visible = false;
                this.pChartPositionIsTop.Visible = false;
                this.pSpace1.Visible = false;
            } else {
                this.InitializeTableCell(columns, isExport);
            }

            // Chart images and print info are set on both branches, so the chart bands and header
            // parameters are ready whichever report type is chosen.
            this.SetChartImage(chartImages);
            this.SetPrintInfo(this.SearchOption, this.OptionManager.CurrentOption);
        }

        /// <summary>
        /// ElementAtOrDefault yields null past the end of the list, so a list of two images shows
        /// Chart1 and Chart2 and hides Chart3. A null entry inside the list also hides its band.
        /// </summary>
        private void SetChartImage(IReadOnlyList<ImageSource> chartImages) {
            this.Chart1.Visible = chartImages.ElementAtOrDefault(0) != null;
            this.Chart1Image.ImageSource = chartImages.ElementAtOrDefault(0);

            this.Chart2.Visible = chartImages.ElementAtOrDefault(1) != null;
            this.Chart2Image.ImageSource = chartImages.ElementAtOrDefault(1);

            this.Chart3.Visible = chartImages.ElementAtOrDefault(2) != null;
            this.Chart3Image.ImageSource = chartImages.ElementAtOrDefault(2);
        }

        /// <summary>
        /// Department and name feed the info table cells bound to ?pDepartment and ?pName.
        /// DisplayName is built from the search option rather than from the personal options.
        /// </summary>
        private void SetPrintInfo(StatisticsSearchOption searchOption, PersonalOptions option) {
            this.pDepartment.Value = option.User.Department;
            this.pName.Value = option.User.Name;
            this.pApproval0.Value = option.Approval0;
            this.pApproval1.Value = option.Approval1;
            this.pApproval2.Value = option.Approval2;
            this.pApproval3.Value = option.Approval3;

            this.DisplayName = CreateTitle(searchOption);
            this.Company = option.User.Company;
        }

        /// <summary>
        /// Builds a space-joined title from up to four parts, with the SearchTime part added
        /// through string.Format, which gives the enum member's name. With SearchTime set and both
        /// dates set to different terms, the title is "Statistics &lt;SearchTime&gt; &lt;from&gt;
        /// &lt;to&gt;". With only FromDate it is "Statistics &lt;SearchTime&gt; From &lt;from&gt;",
        /// and with only ToDate it is "Statistics &lt;SearchTime&gt; To &lt;to&gt;".
        /// </summary>
        private static string CreateTitle(StatisticsSearchOption searchOption) {
            var items = new List<string>();
            items.Add("Statistics");
            if (searchOption.SearchTime != StatisticsPeriodType.None) {
                items.Add(string.Format("{0}", searchOption.SearchTime));
            }

            var fromText = searchOption.FromDate.HasValue ? searchOption.FromDate.Value.ToStatisticsTermString(searchOption.SearchTime) : null;
            if (searchOption.FromDate.HasValue) {
                if (searchOption.ToDate.HasValue) {
                    items.Add(fromText);
                } else {
                    items.Add("From " + fromText);
                }
            }

            var toText = searchOption.ToDate.HasValue ? searchOption.ToDate.Value.ToStatisticsTermString(searchOption.SearchTime) : null;
            // When both dates format to the same term text, the to part is dropped, so the title
            // names one term. When FromDate is null, fromText is null and differs from any toText,
            // so the "To" branch is taken.
            if (searchOption.ToDate.HasValue && fromText != toText) {
                if (searchOption.FromDate.HasValue) {
                    items.Add(toText);
                } else {
                    items.Add("To " + toText);
                }
            }
            return string.Join(" ", items);
        }


        /// <summary>
        /// Only for export with too many columns, each table is made 169 units wide per column,
        /// counting every column in the list and not only visible ones. For example, 15 columns
        /// give 2535 for all five tables. Otherwise the designed width is kept and cells share it
        /// by weight. The five rows are built from the same column list in the same order, so their
        /// columns line up.
        /// </summary>
        private void InitializeTableCell(IReadOnlyList<GridColumn> columns, bool isExport) {

            if (isExport == true) {
                if (this.overMaxTableColumnCount == true) {
                    var tableWidth = columns.Count() * 169;
                    this.ItemsTable.WidthF = tableWidth;
                    this.HeaderTable.WidthF = tableWidth;
                    this.PeriodTable.WidthF = tableWidth;
                    this.FolderTable.WidthF = tableWidth;
                    this.TotalTable.WidthF = tableWidth;
                }
            }


            this.InitializeHeaderCells(columns);
            this.InitializeItemCells(columns);
            this.InitializePeriodCells(columns);
            this.InitializeFolderCells(columns);
            this.InitializeTotalCells(columns);

            // With HideTotal the total row, its table and the whole footer band collapse to zero
            // height, so no space is left under the last group.
            if (this.SearchOption.HideTotal == true) {
                this.TotalTableRow.HeightF = 0F;
                this.TotalTable.HeightF = 0F;
                this.TableFooter.HeightF = 0F;
            }
        }


        #region "テーブルセル生成"

        /// <summary>
        /// Clear removes the single placeholder cell laid out for this row, then one cell is added
        /// per column in list order.
        /// </summary>
        private void InitializeHeaderCells(IEnumerable<GridColumn> columns) {
            this.HeaderTableRow.Cells.Clear();
            this.HeaderTableRow.Cells.AddRange(columns.Select(c => this.CreateHeaderCell(c)).ToArray());
        }

        /// <summary>
        /// Index 0 is the label column for the folder name and count; the other columns get summary
        /// bindings under the "Folder" prefix.
        /// </summary>
        private void InitializeFolderCells(IEnumerable<GridColumn> columns) {
            this.FolderRow.Cells.Clear();
            this.FolderRow.Cells.AddRange(columns.Select((c, i) => this.CreateFolderCell(i, c)).ToArray());
        }

        /// <summary>
        /// Index 0 receives the period label through PeriodCell_BeforePrint; the other columns get
        /// summary bindings under the "FiscalPeriod" prefix.
        /// </summary>
        private void InitializePeriodCells(IEnumerable<GridColumn> columns) {
            this.PeriodRow.Cells.Clear();
            this.PeriodRow.Cells.AddRange(columns.Select((c, i) => this.CreatePeriodCell(i, c)).ToArray());
        }

        private void InitializeItemCells(IEnumerable<GridColumn> columns) {
            this.ItemsTableRow.Cells.Clear();
            this.ItemsTableRow.Cells.AddRange(columns.Select(c => this.CreateItemCell(c)).ToArray());
        }

        /// <summary>
        /// When totals are hidden, the row is made invisible and the separator line is shown
        /// instead, and the method returns before any total cells are built.
        /// </summary>
        private void InitializeTotalCells(IEnumerable<GridColumn> columns) {
            if (this.SearchOption.HideTotal == true) {
                this.TotalTableRow.Visible = false;
                this.xrLastLine.Visible = true;
                this.xrLastLine.LocationF = new PointF(12, 292);
                return;
            }

            this.TotalTableRow.Visible = true;
            this.TotalTableRow.Cells.Clear();
            this.TotalTableRow.Cells.AddRange(columns.Select((c, i) => this.CreateTotalCell(i, c)).ToArray());
            this.xrLastLine.Visible = false;
        }


        /// <summary>
        /// Only statistics columns receive a binding; other cells stay blank. For prefix "Folder"
        /// and field "Item.WagesAmount", the key is "Folder.WagesAmount" and the expression is
        /// [Folder].[WagesAmount]. Columns outside the IsAllowNullCell list are wrapped in
        /// Iif(IsNull(x), '', x), so a null value prints as empty text.
        /// </summary>
        private void SetSummaryCell(XRTableCell cell, GridColumn column, string prefix) {
            if (column.IsStatisticsColumn()) {
                var key = prefix + "." + this.GetStatisticsPropertyName(column.FieldName);
                if (this.IsAllowNullCell(column)) {
                    this.SetCellBinding(cell, key);
                } else {
                    var expression = this.ConvertToBindingExpression(key);
                    this.SetCellTextExpression(cell, "Iif(IsNull(" + expression + "), '', " + expression + ")");
                }
            }
        }

        /// <summary>
        /// Compares the full FieldName, including any "Item." prefix. The non-short-circuit |
        /// evaluates every comparison, but the result is the same as with ||.
        /// </summary>
        private bool IsAllowNullCell(GridColumn column) {
            return (column.FieldName == "WagesAmount" |
                column.FieldName == "OtherAmount" |
                column.FieldName == "OilConsumptionCost" |
                column.FieldName == "WaterConsumptionCost" |
                column.FieldName == "FwConsumptionCost" |
                column.FieldName == "TotalUtilityCost" |
                column.FieldName == "ChemicalCost");
        }

        #endregion

        /// <summary>
        /// カラムからバインドするStatisticsPropertyNameを取得する
        /// </summary>
        private string GetStatisticsPropertyName(string fieldName) {
            // Strips the leading "Item.", so "Item.AnchorageTime" becomes "AnchorageTime". Any
            // field without that prefix throws an ApplicationException, so every column reaching
            // CreateItemCell, IsCurrencyColumn or SetSummaryCell must carry it.
            string prefix = "Item.";
            if (fieldName.StartsWith(prefix)) {
                return fieldName.Remove(0, prefix.Length);
            } else {
                throw new ApplicationException("例外: " + prefix);
            }
        }

        #region "余白付きのデフォルトセル定義"

        /// <summary>
        /// By default a cell is one fixed-height line trimmed with an ellipsis. When
        /// checkDoubleColumn is set and the column holds double or double?, the cell instead aligns
        /// top-right, wraps and may grow. It is formatted as "{0:N0} &lt;Currency&gt;" for currency
        /// columns or "{0:N2} &lt;Currency&gt;" otherwise, so 1234.5 in a non-currency column
        /// prints 1,234.50 followed by a space and the option's Currency text (the separators
        /// follow the culture).
        /// </summary>
        private XRTableCell GetDefaultCell(GridColumn column, bool checkDoubleColumn, bool wordWrap = false) {

            var cell = new XRTableCell {
                TextTrimming = StringTrimming.EllipsisCharacter,
                WordWrap = wordWrap,
                CanGrow = false
            };

            if (checkDoubleColumn && this.IsDoubleColumn(column)) {
                var format = this.IsCurrencyColumn(column) ? "N0" : "N2";
                cell.WordWrap = true;
                cell.TextAlignment = TextAlignment.TopRight;
                cell.TextFormatString = string.Format("{{0:{0}}} {1}", format, this.OptionManager.CurrentOption.Currency);
                cell.CanGrow = true;
            }
            return cell;
        }

        private bool IsDoubleColumn(GridColumn column) {
            return column.FieldType == typeof(double?) || column.FieldType == typeof(double);
        }

        /// <summary>
        /// Calls GetStatisticsPropertyName, so it throws for a double column whose field lacks the
        /// "Item." prefix.
        /// </summary>
        private bool IsCurrencyColumn(GridColumn column) {
            var propertyName = this.GetStatisticsPropertyName(column.FieldName);
            return propertyName == "WagesAmount" || propertyName == "OtherAmount" || propertyName == "ChemicalCost";
        }

        private void SetCellBinding(XRTableCell cell, string field) {
            string expression = this.ConvertToBindingExpression(field);
            this.SetCellTextExpression(cell, expression);
        }

        /// <summary>
        /// Wraps each dot-separated segment in brackets, so "Folder.Name" becomes [Folder].[Name]
        /// and "TotalItem.Description" becomes [TotalItem].[Description].
        /// </summary>
        private string ConvertToBindingExpression(string field) {
            return "[" + field.Replace(".", "].[") + "]";
        }

        private void SetCellTextExpression(XRTableCell cell, string expression) {
            cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
        }

        #endregion

        /// <summary>
        /// Both TableChart and Table show the table band, and both TableChart and Chart show the
        /// chart band. The band with the lower Level prints first, and the layout starts with Chart
        /// at 1 and Table at 2.
        /// </summary>
        private void StatisticsReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e) {
            var reportType = (StatisticsReportType)this.pReportType.Value;
            var isTableVisible = reportType == StatisticsReportType.TableChart || reportType == StatisticsReportType.Table;
            var isChartVisible = reportType == StatisticsReportType.TableChart || reportType == StatisticsReportType.Chart;
            this.Table.Visible = isTableVisible;
            this.Chart.Visible = isChartVisible;

            if (isTableVisible & isChartVisible) {
                // 帳票タイプが両方の時は、チャート位置でページの順番を入れ替える
                var checkChartPosition = this.pChartPositionIsTop.Value;
                // The value is tested with "is bool", so a null or non-boolean value takes the
                // else branch and prints the table first.
                if (checkChartPosition is bool && (bool)checkChartPosition == true) {
                    this.Chart.Level = 1;
                    this.Table.Level = 2;
                } else {
                    this.Table.Level = 1;
                    this.Chart.Level = 2;
                }
            }
        }


        #region "テーブル画面用のイベント定義"

        /// <summary>
        /// Joins the selected operation steps with spaces and then turns underscores into spaces;
        /// items whose text is A_B and C give "A B C". Tag holds the same string as Text.
        /// </summary>
        private void TcStatusValue_BeforePrint(object sender, CancelEventArgs e) {
            var cell = sender as XRTableCell;
            if (cell != null) {
                var value = string.Join(" ", this.SearchOption.OperationStepTypes).Replace("_", " ");
                cell.Tag = value;
                cell.Text = value;
            }
        }

        /// <summary>
        /// Shared by the From and To cells. It reformats the bound value by the search's SearchTime
        /// only when that value is a DateTime; any other value leaves the bound text unchanged.
        /// </summary>
        private void RangeDateCell_BeforePrint(object sender, CancelEventArgs e) {
            var cell = sender as XRTableCell;
            if (cell != null) {
                var dateValue = cell.Value;
                if (dateValue is DateTime) {
                    var str = ((DateTime)dateValue).ToStatisticsPeriodString(this.SearchOption.SearchTime);
                    cell.Tag = str;
                    cell.Text = str;
                }
            }
        }

        /// <summary>
        /// Hides the period header row for items without a FiscalPeriod. If the current row is not
        /// a StatisticsTableViewItem, visibility is left as it was.
        /// </summary>
        private void PeriodRow_BeforePrint(object sender, CancelEventArgs e) {
            var row = sender as XRTableRow;
            if (row != null) {
                var item = this.Table.GetCurrentRow() as StatisticsTableViewItem;
                if (item != null) {
                    row.Visible = item.FiscalPeriod != null;
                }
            }
        }

        /// <summary>
        /// The item row is printed only when the current row's TotalItem is non-null; any other
        /// StatisticsTableViewItem hides it.
        /// </summary>
        private void ItemsTableRow_BeforePrint(object sender, CancelEventArgs e) {

            var row = sender as XRTableRow;
            if (row != null) {
                var item = this.Table.GetCurrentRow() as StatisticsTableViewItem;
                if (item != null) {
                    row.Visible = item.TotalItem != null;
                }
            }
        }

        /// <summary>
        /// Produces "&lt;period&gt; (&lt;count&gt;)" from the current row's FiscalPeriod date,
        /// formatted by SearchTime, and its Count.
        /// </summary>
        private void PeriodCell_BeforePrint(object sender, CancelEventArgs e) {
            var cell = sender as XRTableCell;
            if (cell != null) {
                var item = this.Table.GetCurrentRow() as StatisticsTableViewItem;
                if (item != null) {
                    cell.Text = string.Format("{0} ({1})",
                        item.FiscalPeriod.Date.ToStatisticsPeriodString(this.SearchOption.SearchTime),
                        item.FiscalPeriod.Count);
                }
            }
        }
        #endregion


        #region "TableCell"

        /// <summary>
        /// テーブルのヘッダーカラムセルを生成する
        /// </summary>
        private XRTableCell CreateHeaderCell(GridColumn column) {
            // Header cells never get number formatting (checkDoubleColumn is false) but do wrap,
            // so long captions take several lines.
            var cell = this.GetDefaultCell(column, false, true);
            cell.Text = Convert.ToString(column.Header);
            cell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            cell.BackColor = Color.LightGray;
            return cell;
        }

        /// <summary>
        /// テーブルのフォルダーカラムセルを生成する
        /// </summary>
        private XRTableCell CreateFolderCell(int index, GridColumn column) {
            // The first column is the label column, so it skips number formatting even when its
            // column holds doubles.
            var cell = this.GetDefaultCell(column, index != 0);
            if (index == 0) {
                cell.Font = new DXFont("ＭＳ Ｐゴシック", 10F, DXFontStyle.Bold);
                var nameField = "Folder.Name";
                var countField = "Folder.Count";
                // Builds Concat([Folder].[Name], ' (', ToStr([Folder].[Count]), ')'), so a folder
                // "Alpha" with count 3 prints "Alpha (3)".
                var expression = "Concat(" + this.ConvertToBindingExpression(nameField) + ", ' (', ToStr(" + this.ConvertToBindingExpression(countField) + "), ')')";
                this.SetCellTextExpression(cell, expression);
            } else {
                if (column.IsSummaryColumn()) {
                    this.SetSummaryCell(cell, column, "Folder");
                }
            }
            cell.Borders = BorderSide.Top;
            cell.BackColor = Color.White;
            return cell;
        }

        /// <summary>
        /// テーブルのピリオドカラムセルを生成する
        /// </summary>
        private XRTableCell CreatePeriodCell(int index, GridColumn column) {
            var cell = this.GetDefaultCell(column, index != 0);
            if (index == 0) {
                cell.BeforePrint += this.PeriodCell_BeforePrint;
            } else {
                if (column.IsSummaryColumn()) {
                    this.SetSummaryCell(cell, column, "FiscalPeriod");
                }
            }
            cell.Borders = BorderSide.Top;
            cell.BackColor = Color.WhiteSmoke;
            return cell;
        }

        /// <summary>
        /// テーブルの内容のカラムセルを生成する
        /// </summary>
        private XRTableCell CreateItemCell(GridColumn column) {
            // Each item cell binds directly to the column's FieldName, for example
            // [Item].[AnchorageTime], and gets the formatter chosen for its property name. The
            // prefix check in GetStatisticsPropertyName throws for fields without "Item.".
            var cell = this.GetDefaultCell(column, true);
            var fieldName = column.FieldName;
            this.SetCellBinding(cell, fieldName);
            var propertyName = this.GetStatisticsPropertyName(fieldName);
            cell.BeforePrint += this.GetBeforePrintEventHandler(propertyName);
            cell.Borders = BorderSide.None;
            return cell;
        }

        /// <summary>
        /// テーブルのトータル部分のカラムセルを生成する
        /// </summary>
        private XRTableCell CreateTotalCell(int index, GridColumn column) {
            var cell = this.GetDefaultCell(column, index != 0);
            if (index == 0) {
                // The first total cell shows TotalItem.Description as text; the remaining columns
                // use summary bindings under the "TotalItem" prefix.
                var expression = "ToStr(" + this.ConvertToBindingExpression("TotalItem.Description") + ")";
                this.SetCellTextExpression(cell, expression);
            } else {
                if (column.IsSummaryColumn()) {
                    this.SetSummaryCell(cell, column, "TotalItem");
                }
            }

            cell.Borders = BorderSide.Top | BorderSide.Bottom;
            cell.BackColor = Color.LightGray;
            return cell;
        }
        #endregion

        /// <summary>
        /// Maps a property name to a BeforePrint formatter; "EtrackingCode" and "EtrackingCodes"
        /// share one, as do the two finish counts. Any other name yields null.
        /// </summary>
        private BeforePrintEventHandler GetBeforePrintEventHandler(string property) {

            if (property == "TimeSpan") {
                return DateTableCellFunction;
            } else if (property == "EtrackingCode" || property == "EtrackingCodes") {
                return EtrackinCodeTableCellFunction;
            } else if (property == "OperationFinishCount" || property == "JobFinishCount") {
                return OperationFinishCountTableCellFunction;
            } else if (property == "AnchorageTime") {
                return this.AnchorageTimeTableCellFunction;
            } else if (property == "UnloadingTime") {
                return this.UnloadingTimeTableCellFunction;
            }
            return null;
        }

        #region "CellのTableCellFunction"

        /// <summary>
        /// Formats the bound DateTime with the default StatisticsPeriodType rather than the
        /// search's SearchTime; non-date values keep their bound text.
        /// </summary>
        internal static void DateTableCellFunction(object sender, CancelEventArgs e) {
            var cell = sender as XRControl;
            if (cell != null) {
                var dateValue = cell.Value;
                if (dateValue is DateTime) {
                    cell.Text = ((DateTime)dateValue).ToStatisticsPeriodString(default(StatisticsPeriodType));
                    cell.Tag = cell.Text;
                }
            }
        }

        /// <summary>
        /// Removes duplicates in first-seen order, so the values A, B, A print as "A, B".
        /// </summary>
        internal static void EtrackinCodeTableCellFunction(object sender, CancelEventArgs e) {
            var cell = sender as XRControl;
            if (cell != null) {
                var codes = cell.Value as IEnumerable<string>;
                if (codes != null) {
                    cell.Text = string.Join(", ", codes.Distinct());
                    cell.Tag = cell.Text;
                }
            }
        }

        /// <summary>
        /// Formats each port with ToFormattedString(false, false) and removes duplicates after
        /// formatting, so two ports with the same text print once.
        /// </summary>
        internal static void OperationFinishCountTableCellFunction(object sender, CancelEventArgs e) {
            var cell = sender as XRControl;
            if (cell != null) {
                var ports = cell.Value as IEnumerable<IPortDescriptor>;
                if (ports != null) {
                    cell.Text = string.Join(", ", ports.Select(p => p.ToFormattedString(false, false)).Distinct());
                    cell.Tag = cell.Text;
                }
            }
        }

        /// <summary>
        /// The bound value is the start time, and the duration comes from the current row's
        /// Item.AnchorageTime. For example, a start of 10:00 with a duration of 2:30 prints "start
        /// - end" with the end at 12:30, in the culture's default DateTime format. If the start or
        /// the duration is null, the bound text is left unchanged.
        /// </summary>
        private void AnchorageTimeTableCellFunction(object sender, CancelEventArgs e) {
            var cell = sender as XRControl;
            if (cell != null) {
                var baseTime = cell.Value as DateTime?;
                if (baseTime != null) {
                    var statistics = this.Table.GetCurrentRow() as StatisticsTableViewItem;
                    var timeSpan = statistics?.Item?.AnchorageTime;
                    if (timeSpan != null) {
                        var finishTime = baseTime.Value.Add(timeSpan.Value);
                        cell.Text = string.Format("{0} - {1}", baseTime.Value, finishTime);
                        cell.Tag = cell.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as AnchorageTimeTableCellFunction, but adds the current row's
        /// Item.UnloadingTime to the bound start time.
        /// </summary>
        private void UnloadingTimeTableCellFunction(object sender, CancelEventArgs e) {
            var cell = sender as XRControl;
            if (cell != null) {
                var baseTime = cell.Value as DateTime?;
                if (baseTime != null) {
                    var statistics = this.Table.GetCurrentRow() as StatisticsTableViewItem;
                    var timeSpan = statistics?.Item?.UnloadingTime;
                    if (timeSpan != null) {
                        var finishTime = baseTime.Value.Add(timeSpan.Value);
                        cell.Text = string.Format("{0} - {1}", baseTime.Value, finishTime);
                        cell.Tag = cell.Text;
                    }
                }
            }
        }
        #endregion
    }
}
