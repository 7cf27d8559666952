/*
 * Builds the complete layout of LaytimeOperationReport: it creates the bands, panels, labels,
 * picture boxes, subreports, parameters and an odd-row style, then sets their geometry, fonts,
 * bindings and event handlers before attaching everything to the report. Data comes from one
 * ObjectDataSource whose schema is the LaytimeOperationVM type. The report, the header detail
 * report, the summary detail report and the items detail report all point at that source. Labels
 * get their values through expression bindings, through BeforePrint handlers of this partial
 * class, or both. The five detail reports print in Level order 0 to 4, and controls meant to line
 * up use the same ConstantProvider arguments for position and width.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using TextAlignment = DevExpress.XtraPrinting.TextAlignment;

public partial class LaytimeOperationReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport {

	/// <summary>
	/// Works in three stages. First it creates every control. Next it configures each control in
	/// its own block and nests children into panels and bands through Controls.AddRange. Last it
	/// adds the bands, data source, parameters and style sheet to the report itself. All of this
	/// runs between BeginInit and EndInit on both the report and objectDataSource, which defers
	/// their initialization until every property is assigned, so new settings must go before the
	/// closing EndInit calls. Nothing here reads data or runs a handler; bindings and BeforePrint
	/// handlers act only when the document is generated.
	/// </summary>
	private void BuildLayout() {
		// The container created here is passed to the ObjectDataSource constructor below. That
		// registers the data source in the container, so the data source is disposed when the
		// container is.
		this.components = new System.ComponentModel.Container();
		// Reads the resources of the LaytimeOperationReport type. It is used only to fetch some
		// binding expressions through GetString, with keys from StringTable2. GetString returns
		// null for a key that is absent, so renaming a resource entry would pass null as that
		// binding's expression.
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaytimeOperationReport));
		// The margin bands hold the top and bottom page margins. Their heights are set below from
		// the same provider arguments used for the top and bottom values of the report's
		// DXMargins.
		this.TopMargin = new TopMarginBand();
		this.BottomMargin = new BottomMarginBand();
		// Main row band of the report, printed for each record of the report's own data source. It
		// holds contentPanel02, contentPanel03, reportLabel06, printDateInfo and reportLabel05.
		this.Detail = new DetailBand();
		// The four report labels created next become children of contentPanel02. Their
		// LocationFloat values are therefore measured from the panel's top-left corner, not from
		// the band's.
		this.contentPanel02 = new XRPanel();
		this.reportLabel04 = new XRLabel();
		this.reportLabel02 = new XRLabel();
		this.reportLabel03 = new XRLabel();
		this.reportLabel01 = new XRLabel();
		// contentPanel03 gets no children; only its top border is drawn, so it acts as a
		// horizontal rule inside the Detail band.
		this.contentPanel03 = new XRPanel();
		this.reportLabel06 = new XRLabel();
		// An XRPageInfo rather than a label: it prints the date and time at which the document is
		// generated instead of a data field.
		this.printDateInfo = new XRPageInfo();
		this.reportLabel05 = new XRLabel();
		// First of five detail reports. It wraps headerDetailBand and repeats it for each record
		// of objectDataSource, because it is given that data source and no DataMember.
		this.headerReport = new DetailReportBand();
		this.headerDetailBand = new DetailBand();
		// contentPanel04 will hold the two title labels and seventeen header labels created next.
		// As in every panel here, their coordinates are relative to the panel.
		this.contentPanel04 = new XRPanel();
		this.titleLabel01 = new XRLabel();
		this.titleLabel02 = new XRLabel();
		this.headerLabel12 = new XRLabel();
		this.headerLabel13 = new XRLabel();
		this.headerLabel14 = new XRLabel();
		this.headerLabel15 = new XRLabel();
		this.headerLabel16 = new XRLabel();
		this.headerLabel17 = new XRLabel();
		this.headerLabel18 = new XRLabel();
		this.headerLabel19 = new XRLabel();
		this.headerLabel20 = new XRLabel();
		this.headerLabel21 = new XRLabel();
		this.headerLabel22 = new XRLabel();
		this.headerLabel23 = new XRLabel();
		this.headerLabel24 = new XRLabel();
		this.headerLabel25 = new XRLabel();
		this.headerLabel26 = new XRLabel();
		this.headerLabel27 = new XRLabel();
		this.headerLabel28 = new XRLabel();
		// headerLabel07 to headerLabel11 are created after headerLabel28, but they sit directly in
		// headerDetailBand rather than in contentPanel04, so their coordinates are relative to the
		// band.
		this.headerLabel07 = new XRLabel();
		this.headerLabel08 = new XRLabel();
		this.headerLabel09 = new XRLabel();
		this.headerLabel10 = new XRLabel();
		this.headerLabel11 = new XRLabel();
		// Passing components makes the container own this data source. Further down the same
		// object is also listed in ComponentStorage and set as DataSource on the report and on
		// three detail reports.
		this.objectDataSource = new ObjectDataSource(this.components);
		// voyageReport is given no DataSource or DataMember in this method, unlike headerReport,
		// summaryReport and itemsReport.
		this.voyageReport = new DetailReportBand();
		this.voyageDetailBand = new DetailBand();
		// contentPanel05 will hold eleven voyage labels, including portNameLabel. contentPanel01
		// and voyageLabel12 sit beside it directly in voyageDetailBand.
		this.contentPanel05 = new XRPanel();
		this.voyageLabel01 = new XRLabel();
		this.voyageLabel02 = new XRLabel();
		this.voyageLabel03 = new XRLabel();
		this.voyageLabel04 = new XRLabel();
		this.voyageLabel05 = new XRLabel();
		this.voyageLabel06 = new XRLabel();
		this.portNameLabel = new XRLabel();
		this.voyageLabel08 = new XRLabel();
		this.voyageLabel09 = new XRLabel();
		this.voyageLabel10 = new XRLabel();
		this.voyageLabel07 = new XRLabel();
		// Like contentPanel03, contentPanel01 gets no children and draws only its top border,
		// acting as a rule line in the voyage band.
		this.contentPanel01 = new XRPanel();
		this.voyageLabel12 = new XRLabel();
		// summaryReport is the only detail report here with its own header and footer bands and
		// with a DataMember. It therefore iterates a collection inside the view model rather than
		// the root records.
		this.summaryReport = new DetailReportBand();
		this.summaryDetailBand = new DetailBand();
		// fieldLabel01 to fieldLabel17 form one data row of summaryDetailBand. fieldLabel06 to
		// fieldLabel17 each share their X and width arguments with one of the summary header
		// labels created next.
		this.fieldLabel01 = new XRLabel();
		this.fieldLabel02 = new XRLabel();
		this.fieldLabel03 = new XRLabel();
		this.fieldLabel04 = new XRLabel();
		this.fieldLabel05 = new XRLabel();
		this.fieldLabel06 = new XRLabel();
		this.fieldLabel07 = new XRLabel();
		this.fieldLabel08 = new XRLabel();
		this.fieldLabel09 = new XRLabel();
		this.fieldLabel10 = new XRLabel();
		this.fieldLabel11 = new XRLabel();
		this.fieldLabel12 = new XRLabel();
		this.fieldLabel13 = new XRLabel();
		this.fieldLabel14 = new XRLabel();
		this.fieldLabel15 = new XRLabel();
		this.fieldLabel16 = new XRLabel();
		this.fieldLabel17 = new XRLabel();
		// summaryReportHeader will get twenty caption labels. They differ in which borders they
		// draw (bottom only, top and bottom, or top only), and together they make up the column
		// titles above the summary rows.
		this.summaryReportHeader = new ReportHeaderBand();
		this.summaryLabel01 = new XRLabel();
		this.summaryLabel02 = new XRLabel();
		this.summaryLabel03 = new XRLabel();
		this.summaryLabel04 = new XRLabel();
		this.summaryLabel05 = new XRLabel();
		this.summaryLabel06 = new XRLabel();
		this.summaryLabel07 = new XRLabel();
		this.summaryLabel08 = new XRLabel();
		this.summaryLabel09 = new XRLabel();
		this.summaryLabel10 = new XRLabel();
		this.summaryLabel11 = new XRLabel();
		this.summaryLabel12 = new XRLabel();
		this.summaryLabel13 = new XRLabel();
		this.summaryLabel14 = new XRLabel();
		this.summaryLabel15 = new XRLabel();
		this.summaryLabel16 = new XRLabel();
		this.summaryLabel17 = new XRLabel();
		this.summaryLabel18 = new XRLabel();
		this.summaryLabel19 = new XRLabel();
		this.summaryLabel20 = new XRLabel();
		// The summary footer band prints once after the last summary row of each summaryReport
		// run, and it holds only summarySubreport.
		this.summaryReportFooter = new ReportFooterBand();
		this.summarySubreport = new XRSubreport();
		// Three parameters are created: operationIdParameter, companyNameParameter and
		// attachmentParameter. All three are added to the report's Parameters collection at the
		// end of the method.
		this.operationIdParameter = new Parameter();
		// itemsReport repeats itemsDetailBand, which carries itemsSubreport and twenty-two item
		// labels, for each record of objectDataSource.
		this.itemsReport = new DetailReportBand();
		this.itemsDetailBand = new DetailBand();
		// itemsSubreport, like summarySubreport, is given only a name, a position and a size in
		// this method.
		this.itemsSubreport = new XRSubreport();
		this.itemLabel01 = new XRLabel();
		this.itemLabel02 = new XRLabel();
		this.itemLabel03 = new XRLabel();
		this.itemLabel04 = new XRLabel();
		this.itemLabel05 = new XRLabel();
		this.itemLabel06 = new XRLabel();
		this.itemLabel07 = new XRLabel();
		this.itemLabel08 = new XRLabel();
		this.itemLabel09 = new XRLabel();
		this.itemLabel10 = new XRLabel();
		this.itemLabel11 = new XRLabel();
		this.itemLabel12 = new XRLabel();
		this.itemLabel13 = new XRLabel();
		this.itemLabel14 = new XRLabel();
		this.itemLabel15 = new XRLabel();
		this.itemLabel16 = new XRLabel();
		this.itemLabel17 = new XRLabel();
		this.itemLabel18 = new XRLabel();
		this.itemLabel19 = new XRLabel();
		this.itemLabel20 = new XRLabel();
		this.itemLabel21 = new XRLabel();
		this.itemLabel22 = new XRLabel();
		// oddRowStyle is the only entry in the report's style sheet. The summary cells find it by
		// name through OddStyleName, so its Name key must stay equal to theirs.
		this.oddRowStyle = new XRControlStyle();
		// reportHeader, pageHeader, pageFooter and reportFooter each receive one label and one
		// picture box. Within each band both controls get identical location and size arguments,
		// so they occupy the same rectangle.
		this.reportHeader = new ReportHeaderBand();
		this.attachmentLabel03 = new XRLabel();
		this.logoPicture01 = new XRPictureBox();
		this.pageHeader = new PageHeaderBand();
		this.attachmentLabel04 = new XRLabel();
		this.logoPicture02 = new XRPictureBox();
		this.pageFooter = new PageFooterBand();
		this.attachmentLabel05 = new XRLabel();
		this.logoPicture03 = new XRPictureBox();
		this.reportFooter = new ReportFooterBand();
		this.attachmentLabel06 = new XRLabel();
		this.logoPicture04 = new XRPictureBox();
		// companyNameParameter is configured like operationIdParameter below: hidden, typed int,
		// with the same ValueInfo key.
		this.companyNameParameter = new Parameter();
		// attachmentReport is the last detail report at Level 4. It has one detail band holding
		// two attachment labels and no data source of its own.
		this.attachmentReport = new DetailReportBand();
		this.attachmentDetailBand = new DetailBand();
		this.attachmentLabel01 = new XRLabel();
		this.attachmentLabel02 = new XRLabel();
		// attachmentParameter is the only parameter that allows null and that gets a direct Value
		// instead of a ValueInfo string.
		this.attachmentParameter = new Parameter();
		((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// TopMargin
		// 
		this.TopMargin.HeightF = ConstantProvider.FloatConstantProvider(170);
		// The height set just above uses the same provider argument as the top value of the
		// DXMargins applied at the end of this method. DevExpress ties the top margin band's
		// height to the report's top margin, so change both together.
		this.TopMargin.Name = StringTable2.StringResolver(23471);
		// 
		// BottomMargin
		// 
		this.BottomMargin.HeightF = ConstantProvider.FloatConstantProvider(8);
		// Same rule as the top margin: the height set above shares its provider argument with the
		// bottom value of the report's DXMargins, and the two should change together.
		this.BottomMargin.Name = StringTable2.StringResolver(23524);
		// 
		// Detail
		// 
		this.Detail.Controls.AddRange(new XRControl[] {
			this.contentPanel02,
			this.contentPanel03,
			this.reportLabel06,
			this.printDateInfo,
			this.reportLabel05});
		// Fixed height of the main Detail band. The panels and labels listed above are placed
		// inside it by their own LocationFloat values.
		this.Detail.HeightF = ConstantProvider.FloatConstantProvider(124);
		this.Detail.Name = StringTable2.StringResolver(23531);
		// 
		// contentPanel02
		// 
		this.contentPanel02.Borders = BorderSide.None;
		// Because the four labels are nested in this panel, moving contentPanel02 moves all of
		// them. Their LocationFloat values below are offsets from the panel's corner.
		this.contentPanel02.Controls.AddRange(new XRControl[] {
			this.reportLabel04,
			this.reportLabel02,
			this.reportLabel03,
			this.reportLabel01});
		// contentPanel02's X and Y arguments position the panel within the Detail band. They are
		// independent of the positions of the labels it contains.
		this.contentPanel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(582));
		this.contentPanel02.Name = StringTable2.StringResolver(23205);
		// Width argument 527 is also used by contentPanel04 and contentPanel05, so the three
		// grouping panels span the same width in their bands.
		this.contentPanel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(527), ConstantProvider.FloatConstantProvider(583));
		// UseBorders false makes the panel's own Borders value (None) win over any border coming
		// from a style. The same StylePriority pattern appears for every property that a control
		// in this file overrides.
		this.contentPanel02.StylePriority.UseBorders = false;
		// 
		// reportLabel04
		// 
		this.reportLabel04.Borders = BorderSide.None;
		this.reportLabel04.CanGrow = false;
		// With CanGrow off, the label keeps its designed height however long the bound value is,
		// and the ellipsis trimming set below cuts any overflow. The binding pairs event key 23254
		// with property key 23239, the pair that most value labels in this report use.
		this.reportLabel04.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(23269))});
		// Every font in this layout takes its family from key 23823, so changing that resolved
		// string restyles the whole report. Size argument 9 is the one used for most body text.
		this.reportLabel04.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.reportLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(155));
		this.reportLabel04.Multiline = true;
		this.reportLabel04.Name = StringTable2.StringResolver(23861);
		// PaddingInfo takes left, right, top and bottom values and then the dpi they are measured
		// in. Here the text gets 2 units on each side and none above or below, with the dpi read
		// from the provider.
		this.reportLabel04.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.reportLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(122));
		this.reportLabel04.StylePriority.UseBorders = false;
		this.reportLabel04.StylePriority.UseFont = false;
		this.reportLabel04.StylePriority.UseTextAlignment = false;
		this.reportLabel04.Text = StringTable2.StringResolver(23961);
		this.reportLabel04.TextAlignment = TextAlignment.MiddleLeft;
		// EllipsisCharacter trimming has an effect only because CanGrow is false: text that
		// doesn't fit the label's fixed bounds is shortened with an ellipsis instead of enlarging
		// the label.
		this.reportLabel04.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// reportLabel02
		// 
		this.reportLabel02.Borders = BorderSide.None;
		// reportLabel02 has a bold font and no binding, so it prints the static Text assigned
		// below. It pairs with the bound labels reportLabel03 and reportLabel04 in the same panel.
		this.reportLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.reportLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(585), ConstantProvider.FloatConstantProvider(155));
		this.reportLabel02.Multiline = true;
		this.reportLabel02.Name = StringTable2.StringResolver(23969);
		this.reportLabel02.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.reportLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(132), ConstantProvider.FloatConstantProvider(122));
		this.reportLabel02.StylePriority.UseBorders = false;
		this.reportLabel02.StylePriority.UseFont = false;
		this.reportLabel02.StylePriority.UseTextAlignment = false;
		this.reportLabel02.Text = StringTable2.StringResolver(23560);
		this.reportLabel02.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// reportLabel03
		// 
		this.reportLabel03.Borders = BorderSide.None;
		this.reportLabel03.CanGrow = false;
		// reportLabel03 follows reportLabel04's pattern (fixed height, ellipsis, same event and
		// property keys) but binds expression 23587 instead of 23269.
		this.reportLabel03.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(23587))});
		this.reportLabel03.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.reportLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(586), ConstantProvider.FloatConstantProvider(155));
		this.reportLabel03.Multiline = true;
		this.reportLabel03.Name = StringTable2.StringResolver(23710);
		this.reportLabel03.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.reportLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
		this.reportLabel03.StylePriority.UseBorders = false;
		this.reportLabel03.StylePriority.UseFont = false;
		this.reportLabel03.StylePriority.UseTextAlignment = false;
		this.reportLabel03.Text = StringTable2.StringResolver(23961);
		this.reportLabel03.TextAlignment = TextAlignment.MiddleLeft;
		this.reportLabel03.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// reportLabel01
		// 
		this.reportLabel01.Borders = BorderSide.None;
		// reportLabel01 is a bold caption. Its X and width arguments, 587 and 223, recur for the
		// captions headerLabel16, headerLabel21 and headerLabel27, which places them in the same
		// column within their panel.
		this.reportLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.reportLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(587), ConstantProvider.FloatConstantProvider(155));
		this.reportLabel01.Multiline = true;
		this.reportLabel01.Name = StringTable2.StringResolver(21617);
		this.reportLabel01.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.reportLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
		this.reportLabel01.StylePriority.UseBorders = false;
		this.reportLabel01.StylePriority.UseFont = false;
		this.reportLabel01.StylePriority.UseTextAlignment = false;
		this.reportLabel01.Text = StringTable2.StringResolver(21624);
		this.reportLabel01.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// contentPanel03
		// 
		this.contentPanel03.Borders = BorderSide.Top;
		// contentPanel03 draws only its top edge and has no children, so its size matters only for
		// the length of that edge.
		this.contentPanel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(588), ConstantProvider.FloatConstantProvider(126));
		this.contentPanel03.Name = StringTable2.StringResolver(21613);
		this.contentPanel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(589), ConstantProvider.FloatConstantProvider(12));
		// UseBorders false keeps the single top edge from being replaced by a border coming from a
		// style.
		this.contentPanel03.StylePriority.UseBorders = false;
		// 
		// reportLabel06
		// 
		this.reportLabel06.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		// reportLabel06 uses size argument 19 in bold. headerLabel07, headerLabel08 and
		// voyageLabel12 use the same font, so these headings look alike.
		this.reportLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(590), ConstantProvider.FloatConstantProvider(591));
		this.reportLabel06.Multiline = true;
		this.reportLabel06.Name = StringTable2.StringResolver(21652);
		// Left padding is 0 here instead of the usual 2, and UsePadding false below keeps a
		// style's padding from replacing it, so the heading text starts at the label's left edge.
		this.reportLabel06.Padding = new PaddingInfo(0, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.reportLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(592), ConstantProvider.FloatConstantProvider(2));
		this.reportLabel06.StylePriority.UseFont = false;
		this.reportLabel06.StylePriority.UsePadding = false;
		this.reportLabel06.StylePriority.UseTextAlignment = false;
		this.reportLabel06.Text = StringTable2.StringResolver(21644);
		this.reportLabel06.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// printDateInfo
		// 
		this.printDateInfo.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(593), ConstantProvider.FloatConstantProvider(594));
		this.printDateInfo.Name = StringTable2.StringResolver(21676);
		this.printDateInfo.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// PageInfo.DateTime makes the control print the date and time of generation. It has no
		// data binding.
		this.printDateInfo.PageInfo = PageInfo.DateTime;
		this.printDateInfo.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(158), ConstantProvider.FloatConstantProvider(120));
		this.printDateInfo.StylePriority.UseTextAlignment = false;
		this.printDateInfo.TextAlignment = TextAlignment.MiddleRight;
		// Format key 21697 is also the TextFormatString of headerLabel26, so both values print in
		// the same format. Changing the key changes only this control.
		this.printDateInfo.TextFormatString = StringTable2.StringResolver(21697);
		// 
		// reportLabel05
		// 
		this.reportLabel05.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline);
		// reportLabel05 combines Bold and Underline through the DXFontStyle flags at size argument
		// 2. It is the only underlined text in this layout, and it is centred by its MiddleCenter
		// alignment.
		this.reportLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(595), ConstantProvider.FloatConstantProvider(3));
		this.reportLabel05.Multiline = true;
		this.reportLabel05.Name = StringTable2.StringResolver(21734);
		this.reportLabel05.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// Width argument 596 applies only to this label, and the height argument 15 is shared with
		// summaryLabel09, summaryLabel11 and summaryLabel15.
		this.reportLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(596), ConstantProvider.FloatConstantProvider(15));
		this.reportLabel05.StylePriority.UseFont = false;
		this.reportLabel05.StylePriority.UseTextAlignment = false;
		this.reportLabel05.Text = StringTable2.StringResolver(22289);
		this.reportLabel05.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// headerReport
		// 
		this.headerReport.Bands.AddRange(new Band[] {
			this.headerDetailBand});
		// With no DataMember set, the detail report iterates objectDataSource itself, so
		// headerDetailBand prints once per root record of the view-model source.
		this.headerReport.DataSource = this.objectDataSource;
		// Level 0 makes this the first detail report printed. voyageReport, summaryReport,
		// itemsReport and attachmentReport follow at Levels 1 to 4. Level, not position in the
		// Bands array, decides this order.
		this.headerReport.Level = 0;
		this.headerReport.Name = StringTable2.StringResolver(22320);
		// 
		// headerDetailBand
		// 
		this.headerDetailBand.Controls.AddRange(new XRControl[] {
			this.contentPanel04,
			this.headerLabel07,
			this.headerLabel08,
			this.headerLabel09,
			this.headerLabel10,
			this.headerLabel11});
		// Height of the header block. contentPanel04 and headerLabel07 to headerLabel11 must fit
		// within it, because it is fixed here and not derived from its children.
		this.headerDetailBand.HeightF = ConstantProvider.FloatConstantProvider(597);
		this.headerDetailBand.Name = StringTable2.StringResolver(22420);
		// 
		// contentPanel04
		// 
		this.contentPanel04.Borders = BorderSide.Bottom;
		// The two title labels and seventeen header labels go into contentPanel04. The panel draws
		// only its bottom border, which underlines the whole group.
		this.contentPanel04.Controls.AddRange(new XRControl[] {
			this.titleLabel01,
			this.titleLabel02,
			this.headerLabel12,
			this.headerLabel13,
			this.headerLabel14,
			this.headerLabel15,
			this.headerLabel16,
			this.headerLabel17,
			this.headerLabel18,
			this.headerLabel19,
			this.headerLabel20,
			this.headerLabel21,
			this.headerLabel22,
			this.headerLabel23,
			this.headerLabel24,
			this.headerLabel25,
			this.headerLabel26,
			this.headerLabel27,
			this.headerLabel28});
		// X argument 116 is shared with headerLabel07 and voyageLabel12, so the panel's left edge
		// lines up with those headings.
		this.contentPanel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(116), ConstantProvider.FloatConstantProvider(3));
		this.contentPanel04.Name = StringTable2.StringResolver(22409);
		// Width argument 527 matches contentPanel02 and contentPanel05; keep the three the same if
		// the page layout changes.
		this.contentPanel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(527), ConstantProvider.FloatConstantProvider(10));
		this.contentPanel04.StylePriority.UseBorders = false;
		// 
		// titleLabel01
		// 
		this.titleLabel01.Borders = BorderSide.None;
		// titleLabel01 sets no CanGrow or trimming, so unlike the fixed-height header values it
		// keeps the label's default growth behaviour when its bound text is long.
		this.titleLabel01.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(22479))});
		this.titleLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.titleLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(598), ConstantProvider.FloatConstantProvider(599));
		this.titleLabel01.Multiline = true;
		this.titleLabel01.Name = StringTable2.StringResolver(22070);
		this.titleLabel01.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.titleLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(600), ConstantProvider.FloatConstantProvider(601));
		this.titleLabel01.StylePriority.UseBorders = false;
		this.titleLabel01.StylePriority.UseFont = false;
		this.titleLabel01.StylePriority.UseTextAlignment = false;
		this.titleLabel01.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// titleLabel02
		// 
		this.titleLabel02.Borders = BorderSide.None;
		// titleLabel02 is configured like titleLabel01, with the same expression key 22479, font,
		// X and size arguments. It differs only in its Y argument.
		this.titleLabel02.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(22479))});
		this.titleLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.titleLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(598), ConstantProvider.FloatConstantProvider(602));
		this.titleLabel02.Multiline = true;
		this.titleLabel02.Name = StringTable2.StringResolver(22115);
		this.titleLabel02.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.titleLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(600), ConstantProvider.FloatConstantProvider(601));
		this.titleLabel02.StylePriority.UseBorders = false;
		this.titleLabel02.StylePriority.UseFont = false;
		this.titleLabel02.StylePriority.UseTextAlignment = false;
		this.titleLabel02.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel12
		// 
		this.headerLabel12.Borders = BorderSide.None;
		this.headerLabel12.CanGrow = false;
		this.headerLabel12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(22224))});
		// This four-argument DXFont form passes the point unit explicitly and one additional font
		// property with byte value 0. It recurs on the regular-weight header labels and on most
		// item labels.
		this.headerLabel12.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		// headerLabel12, headerLabel13 and headerLabel19 share Y argument 604, which puts them on
		// one line of the panel.
		this.headerLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(603), ConstantProvider.FloatConstantProvider(604));
		this.headerLabel12.Multiline = true;
		this.headerLabel12.Name = StringTable2.StringResolver(18895);
		this.headerLabel12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(605), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel12.StylePriority.UseBorders = false;
		this.headerLabel12.StylePriority.UseFont = false;
		this.headerLabel12.StylePriority.UseTextAlignment = false;
		this.headerLabel12.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel12.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel13
		// 
		this.headerLabel13.Borders = BorderSide.None;
		this.headerLabel13.CanGrow = false;
		// headerLabel13's expression is read from the report resources through GetString rather
		// than resolved by StringTable2, as several other bindings here are.
		this.headerLabel13.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(18458)))});
		this.headerLabel13.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel13.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(606), ConstantProvider.FloatConstantProvider(604));
		this.headerLabel13.Multiline = true;
		this.headerLabel13.Name = StringTable2.StringResolver(18570);
		// Padding is zero on every side, and UsePadding false below keeps a style from adding any,
		// so the text uses the full label width.
		this.headerLabel13.Padding = new PaddingInfo(0, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel13.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel13.StylePriority.UseBorders = false;
		this.headerLabel13.StylePriority.UseFont = false;
		this.headerLabel13.StylePriority.UsePadding = false;
		this.headerLabel13.StylePriority.UseTextAlignment = false;
		this.headerLabel13.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel13.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel14
		// 
		this.headerLabel14.AutoWidth = true;
		// The AutoWidth set just above lets headerLabel14's width follow its text. CanGrow stays
		// off, so the height still stays fixed.
		this.headerLabel14.Borders = BorderSide.None;
		this.headerLabel14.CanGrow = false;
		this.headerLabel14.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(19213)))});
		this.headerLabel14.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel14.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(603), ConstantProvider.FloatConstantProvider(607));
		this.headerLabel14.Name = StringTable2.StringResolver(19053);
		// The right padding of 10 keeps a gap after the text when AutoWidth resizes the label.
		// UsePadding false keeps that value over any style's padding.
		this.headerLabel14.Padding = new PaddingInfo(2, 10, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel14.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(608), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel14.StylePriority.UseBorders = false;
		this.headerLabel14.StylePriority.UseFont = false;
		this.headerLabel14.StylePriority.UsePadding = false;
		this.headerLabel14.StylePriority.UseTextAlignment = false;
		this.headerLabel14.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel14.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel15
		// 
		this.headerLabel15.Borders = BorderSide.None;
		// headerLabel15, headerLabel22, headerLabel23 and headerLabel28 are bold labels at X
		// argument 609 with width 132. They form a second caption column beside the one at X 587,
		// and headerLabel22 and headerLabel23 also carry a binding.
		this.headerLabel15.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel15.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(610));
		this.headerLabel15.Multiline = true;
		this.headerLabel15.Name = StringTable2.StringResolver(19163);
		this.headerLabel15.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel15.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(132), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel15.StylePriority.UseBorders = false;
		this.headerLabel15.StylePriority.UseFont = false;
		this.headerLabel15.StylePriority.UseTextAlignment = false;
		this.headerLabel15.Text = StringTable2.StringResolver(16643);
		this.headerLabel15.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel16
		// 
		this.headerLabel16.Borders = BorderSide.None;
		this.headerLabel16.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel16.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(587), ConstantProvider.FloatConstantProvider(610));
		this.headerLabel16.Multiline = true;
		this.headerLabel16.Name = StringTable2.StringResolver(16791);
		this.headerLabel16.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel16.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel16.StylePriority.UseBorders = false;
		this.headerLabel16.StylePriority.UseFont = false;
		this.headerLabel16.StylePriority.UseTextAlignment = false;
		this.headerLabel16.Text = StringTable2.StringResolver(16770);
		this.headerLabel16.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel17
		// 
		this.headerLabel17.Borders = BorderSide.None;
		this.headerLabel17.CanGrow = false;
		// headerLabel17 binds two properties. Key 23239 gets an expression from the resources, and
		// key 16583 gets expression 16608. headerLabel19, headerLabel20 and itemLabel01 carry the
		// same second binding.
		this.headerLabel17.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(16526))),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(16583), StringTable2.StringResolver(16608))});
		this.headerLabel17.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.headerLabel17.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(611), ConstantProvider.FloatConstantProvider(571));
		this.headerLabel17.Multiline = true;
		this.headerLabel17.Name = StringTable2.StringResolver(17200);
		this.headerLabel17.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel17.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(612), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel17.StylePriority.UseBorders = false;
		this.headerLabel17.StylePriority.UseFont = false;
		this.headerLabel17.StylePriority.UseTextAlignment = false;
		this.headerLabel17.Text = StringTable2.StringResolver(23961);
		// Right alignment, with X argument 611 and width 612 shared with headerLabel20, makes both
		// values end at the same right edge.
		this.headerLabel17.TextAlignment = TextAlignment.MiddleRight;
		this.headerLabel17.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel18
		// 
		this.headerLabel18.BackColor = Color.Transparent;
		// The Transparent BackColor set above comes with UseBackColor false below, so no
		// background colour from a style appears behind this label.
		this.headerLabel18.Borders = BorderSide.None;
		this.headerLabel18.CanGrow = false;
		this.headerLabel18.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(17217))});
		this.headerLabel18.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel18.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(607));
		this.headerLabel18.Multiline = true;
		this.headerLabel18.Name = StringTable2.StringResolver(16929);
		this.headerLabel18.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel18.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		// UseBackColor false applies only to headerLabel18; the other header labels leave
		// back-colour priority at its default.
		this.headerLabel18.StylePriority.UseBackColor = false;
		this.headerLabel18.StylePriority.UseBorders = false;
		this.headerLabel18.StylePriority.UseFont = false;
		this.headerLabel18.StylePriority.UseTextAlignment = false;
		this.headerLabel18.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel18.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel19
		// 
		this.headerLabel19.Borders = BorderSide.None;
		this.headerLabel19.CanGrow = false;
		// headerLabel19 takes its main expression from the resources and also has the 16583/16608
		// binding shared with headerLabel17.
		this.headerLabel19.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(48979))),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(16583), StringTable2.StringResolver(16608))});
		this.headerLabel19.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel19.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(604));
		this.headerLabel19.Multiline = true;
		this.headerLabel19.Name = StringTable2.StringResolver(48707);
		// Right padding 4, with right alignment, ends the text slightly inside the label's right
		// edge. UsePadding false keeps this value over a style's padding.
		this.headerLabel19.Padding = new PaddingInfo(2, 4, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel19.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel19.StylePriority.UseBorders = false;
		this.headerLabel19.StylePriority.UseFont = false;
		this.headerLabel19.StylePriority.UsePadding = false;
		this.headerLabel19.StylePriority.UseTextAlignment = false;
		this.headerLabel19.TextAlignment = TextAlignment.MiddleRight;
		this.headerLabel19.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel20
		// 
		this.headerLabel20.Borders = BorderSide.None;
		this.headerLabel20.CanGrow = false;
		// headerLabel20 repeats headerLabel17's two-binding pattern, with a different resource
		// expression for key 23239.
		this.headerLabel20.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(43230))),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(16583), StringTable2.StringResolver(16608))});
		this.headerLabel20.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.headerLabel20.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(611), ConstantProvider.FloatConstantProvider(613));
		this.headerLabel20.Multiline = true;
		this.headerLabel20.Name = StringTable2.StringResolver(43896);
		this.headerLabel20.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel20.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(612), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel20.StylePriority.UseBorders = false;
		this.headerLabel20.StylePriority.UseFont = false;
		this.headerLabel20.StylePriority.UseTextAlignment = false;
		this.headerLabel20.Text = StringTable2.StringResolver(23961);
		this.headerLabel20.TextAlignment = TextAlignment.MiddleRight;
		this.headerLabel20.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel21
		// 
		this.headerLabel21.Borders = BorderSide.None;
		this.headerLabel21.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel21.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(587), ConstantProvider.FloatConstantProvider(614));
		this.headerLabel21.Multiline = true;
		this.headerLabel21.Name = StringTable2.StringResolver(64258);
		this.headerLabel21.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel21.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel21.StylePriority.UseBorders = false;
		this.headerLabel21.StylePriority.UseFont = false;
		this.headerLabel21.StylePriority.UseTextAlignment = false;
		this.headerLabel21.Text = StringTable2.StringResolver(64319);
		this.headerLabel21.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel22
		// 
		this.headerLabel22.Borders = BorderSide.None;
		// headerLabel22 has both a bound expression (64323) and a static Text key, and it uses the
		// bold caption font at the X 609 column.
		this.headerLabel22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(64323))});
		this.headerLabel22.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel22.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(614));
		this.headerLabel22.Multiline = true;
		this.headerLabel22.Name = StringTable2.StringResolver(64170);
		this.headerLabel22.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel22.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(132), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel22.StylePriority.UseBorders = false;
		this.headerLabel22.StylePriority.UseFont = false;
		this.headerLabel22.StylePriority.UseTextAlignment = false;
		this.headerLabel22.Text = StringTable2.StringResolver(59802);
		this.headerLabel22.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel23
		// 
		this.headerLabel23.Borders = BorderSide.None;
		// headerLabel23 follows the same pattern as headerLabel22, with expression 59818 and its
		// own Text key, one row lower by its Y argument.
		this.headerLabel23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(59818))});
		this.headerLabel23.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel23.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(615));
		this.headerLabel23.Multiline = true;
		this.headerLabel23.Name = StringTable2.StringResolver(59551);
		this.headerLabel23.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel23.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(132), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel23.StylePriority.UseBorders = false;
		this.headerLabel23.StylePriority.UseFont = false;
		this.headerLabel23.StylePriority.UseTextAlignment = false;
		this.headerLabel23.Text = StringTable2.StringResolver(59530);
		this.headerLabel23.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel24
		// 
		this.headerLabel24.Borders = BorderSide.None;
		this.headerLabel24.CanGrow = false;
		// headerLabel24 and headerLabel25 both use X argument 584 and width 617, with fixed height
		// and ellipsis trimming. They differ only in Y and in the expression they bind.
		this.headerLabel24.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(60217))});
		this.headerLabel24.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel24.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(616));
		this.headerLabel24.Multiline = true;
		this.headerLabel24.Name = StringTable2.StringResolver(60376);
		this.headerLabel24.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel24.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(617), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel24.StylePriority.UseBorders = false;
		this.headerLabel24.StylePriority.UseFont = false;
		this.headerLabel24.StylePriority.UseTextAlignment = false;
		this.headerLabel24.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel24.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel25
		// 
		this.headerLabel25.Borders = BorderSide.None;
		this.headerLabel25.CanGrow = false;
		this.headerLabel25.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(60011))});
		this.headerLabel25.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.headerLabel25.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(155));
		this.headerLabel25.Multiline = true;
		this.headerLabel25.Name = StringTable2.StringResolver(60778);
		this.headerLabel25.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel25.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(617), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel25.StylePriority.UseBorders = false;
		this.headerLabel25.StylePriority.UseFont = false;
		this.headerLabel25.StylePriority.UseTextAlignment = false;
		this.headerLabel25.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel25.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel26
		// 
		this.headerLabel26.Borders = BorderSide.None;
		this.headerLabel26.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(60458))});
		this.headerLabel26.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		// headerLabel26 sits in the X 611 value column with width argument 618. It leaves CanGrow
		// at its default, so it can grow.
		this.headerLabel26.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(611), ConstantProvider.FloatConstantProvider(155));
		this.headerLabel26.Multiline = true;
		this.headerLabel26.Name = StringTable2.StringResolver(23961);
		this.headerLabel26.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel26.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(618), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel26.StylePriority.UseBorders = false;
		this.headerLabel26.StylePriority.UseFont = false;
		this.headerLabel26.StylePriority.UseTextAlignment = false;
		this.headerLabel26.Text = StringTable2.StringResolver(23961);
		this.headerLabel26.TextAlignment = TextAlignment.MiddleLeft;
		// Format key 21697 is the same one printDateInfo uses, so this label's value is formatted
		// the same way as the generation date.
		this.headerLabel26.TextFormatString = StringTable2.StringResolver(21697);
		this.headerLabel26.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel27
		// 
		this.headerLabel27.Borders = BorderSide.None;
		// headerLabel27 and headerLabel28 share Y argument 619, putting them on one row across
		// both caption columns. headerLabel16/15 at Y 610 and headerLabel21/22 at Y 614 are paired
		// in the same way.
		this.headerLabel27.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel27.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(587), ConstantProvider.FloatConstantProvider(619));
		this.headerLabel27.Multiline = true;
		this.headerLabel27.Name = StringTable2.StringResolver(61430);
		this.headerLabel27.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel27.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel27.StylePriority.UseBorders = false;
		this.headerLabel27.StylePriority.UseFont = false;
		this.headerLabel27.StylePriority.UseTextAlignment = false;
		this.headerLabel27.Text = StringTable2.StringResolver(61421);
		this.headerLabel27.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel28
		// 
		this.headerLabel28.Borders = BorderSide.None;
		this.headerLabel28.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.headerLabel28.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(619));
		this.headerLabel28.Multiline = true;
		this.headerLabel28.Name = StringTable2.StringResolver(57660);
		this.headerLabel28.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel28.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(132), ConstantProvider.FloatConstantProvider(122));
		this.headerLabel28.StylePriority.UseBorders = false;
		this.headerLabel28.StylePriority.UseFont = false;
		this.headerLabel28.StylePriority.UseTextAlignment = false;
		this.headerLabel28.Text = StringTable2.StringResolver(57713);
		this.headerLabel28.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel07
		// 
		this.headerLabel07.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		// headerLabel07 is a section heading placed directly in headerDetailBand. Its X argument
		// 116 lines it up with the left edge of contentPanel04.
		this.headerLabel07.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(116), ConstantProvider.FloatConstantProvider(620));
		this.headerLabel07.Multiline = true;
		this.headerLabel07.Name = StringTable2.StringResolver(55452);
		this.headerLabel07.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel07.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(621), ConstantProvider.FloatConstantProvider(2));
		this.headerLabel07.StylePriority.UseFont = false;
		this.headerLabel07.StylePriority.UseTextAlignment = false;
		this.headerLabel07.Text = StringTable2.StringResolver(55476);
		this.headerLabel07.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel08
		// 
		this.headerLabel08.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		// headerLabel08 uses the same heading font as headerLabel07, at X argument 482 and with
		// its own static Text.
		this.headerLabel08.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(482), ConstantProvider.FloatConstantProvider(622));
		this.headerLabel08.Multiline = true;
		this.headerLabel08.Name = StringTable2.StringResolver(56186);
		this.headerLabel08.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel08.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(18), ConstantProvider.FloatConstantProvider(2));
		this.headerLabel08.StylePriority.UseFont = false;
		this.headerLabel08.StylePriority.UseTextAlignment = false;
		this.headerLabel08.Text = StringTable2.StringResolver(54188);
		this.headerLabel08.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// headerLabel09
		// 
		this.headerLabel09.CanGrow = false;
		// headerLabel09 binds property key 53935, not 23239, to expression 54010, and also runs
		// FormatValueLabel at BeforePrint. What it finally shows depends on both.
		this.headerLabel09.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(54010))});
		this.headerLabel09.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.headerLabel09.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(577), ConstantProvider.FloatConstantProvider(623));
		this.headerLabel09.Multiline = true;
		this.headerLabel09.Name = StringTable2.StringResolver(54331);
		this.headerLabel09.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel09.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(299), ConstantProvider.FloatConstantProvider(2));
		this.headerLabel09.StylePriority.UseFont = false;
		this.headerLabel09.StylePriority.UseTextAlignment = false;
		this.headerLabel09.TextAlignment = TextAlignment.MiddleLeft;
		this.headerLabel09.TextTrimming = StringTrimming.EllipsisCharacter;
		// BeforePrint fires each time headerLabel09 is about to be rendered, that is once per
		// header record, and passes the label to FormatValueLabel as sender.
		this.headerLabel09.BeforePrint += new BeforePrintEventHandler(this.FormatValueLabel);
		// 
		// headerLabel10
		// 
		this.headerLabel10.CanGrow = false;
		// headerLabel10 and itemLabel04 share TextFormatString key 54830, and headerLabel11 and
		// itemLabel05 share expression key 54966, so the header and items sections show those
		// values in the same way.
		this.headerLabel10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(54508))});
		this.headerLabel10.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.headerLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(624), ConstantProvider.FloatConstantProvider(623));
		this.headerLabel10.Multiline = true;
		this.headerLabel10.Name = StringTable2.StringResolver(54785);
		// Right padding 4 with right alignment, as on headerLabel19. UsePadding false keeps it
		// over any style's padding.
		this.headerLabel10.Padding = new PaddingInfo(2, 4, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(625));
		this.headerLabel10.StylePriority.UseFont = false;
		this.headerLabel10.StylePriority.UsePadding = false;
		this.headerLabel10.StylePriority.UseTextAlignment = false;
		this.headerLabel10.TextAlignment = TextAlignment.MiddleRight;
		this.headerLabel10.TextFormatString = StringTable2.StringResolver(54830);
		this.headerLabel10.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// headerLabel11
		// 
		this.headerLabel11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(54966))});
		// headerLabel11 leaves CanGrow at its default, unlike headerLabel09 and headerLabel10, so
		// long text can make it taller.
		this.headerLabel11.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.headerLabel11.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(626), ConstantProvider.FloatConstantProvider(627));
		this.headerLabel11.Multiline = true;
		this.headerLabel11.Name = StringTable2.StringResolver(55009);
		this.headerLabel11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel11.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(14), ConstantProvider.FloatConstantProvider(2));
		this.headerLabel11.StylePriority.UseFont = false;
		this.headerLabel11.StylePriority.UseTextAlignment = false;
		this.headerLabel11.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// objectDataSource
		// 
		this.objectDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM);
		// The data source is typed with LaytimeOperationVM, set just above. That type supplies the
		// field schema that the binding expressions and summaryReport's DataMember refer to; no
		// instance of it is created here.
		this.objectDataSource.Name = StringTable2.StringResolver(51456);
		// 
		// voyageReport
		// 
		this.voyageReport.Bands.AddRange(new Band[] {
			this.voyageDetailBand});
		// Level 1 places voyageReport after headerReport. It holds the single band
		// voyageDetailBand.
		this.voyageReport.Level = 1;
		this.voyageReport.Name = StringTable2.StringResolver(51575);
		// 
		// voyageDetailBand
		// 
		this.voyageDetailBand.Controls.AddRange(new XRControl[] {
			this.contentPanel05,
			this.contentPanel01,
			this.voyageLabel12});
		// Fixed height of voyageDetailBand, which holds contentPanel05, the rule panel
		// contentPanel01 and the heading voyageLabel12.
		this.voyageDetailBand.HeightF = ConstantProvider.FloatConstantProvider(628);
		this.voyageDetailBand.Name = StringTable2.StringResolver(51619);
		// 
		// contentPanel05
		// 
		this.contentPanel05.Borders = BorderSide.Bottom;
		// Bold captions sit at X argument 633 with width 161 (voyageLabel02, 03, 04, 07 and 10),
		// and bound values sit at X 630 with width 632 (voyageLabel01, 05, 06, 08 and 09).
		// portNameLabel sits alone at X 584.
		this.contentPanel05.Controls.AddRange(new XRControl[] {
			this.voyageLabel01,
			this.voyageLabel02,
			this.voyageLabel03,
			this.voyageLabel04,
			this.voyageLabel05,
			this.voyageLabel06,
			this.portNameLabel,
			this.voyageLabel08,
			this.voyageLabel09,
			this.voyageLabel10,
			this.voyageLabel07});
		this.contentPanel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(590), ConstantProvider.FloatConstantProvider(541));
		this.contentPanel05.Name = StringTable2.StringResolver(51665);
		this.contentPanel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(527), ConstantProvider.FloatConstantProvider(629));
		this.contentPanel05.StylePriority.UseBorders = false;
		// 
		// voyageLabel01
		// 
		this.voyageLabel01.Borders = BorderSide.None;
		// voyageLabel01 binds expression 51306 and shares Y argument 631 with the caption
		// voyageLabel02. voyageLabel06 and voyageLabel03 pair at Y 634, and voyageLabel09 and
		// voyageLabel10 pair at Y 638.
		this.voyageLabel01.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(51306))});
		this.voyageLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.voyageLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(630), ConstantProvider.FloatConstantProvider(631));
		this.voyageLabel01.Multiline = true;
		this.voyageLabel01.Name = StringTable2.StringResolver(52038);
		this.voyageLabel01.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(632), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel01.StylePriority.UseBorders = false;
		this.voyageLabel01.StylePriority.UseFont = false;
		this.voyageLabel01.StylePriority.UseTextAlignment = false;
		this.voyageLabel01.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel02
		// 
		this.voyageLabel02.Borders = BorderSide.None;
		this.voyageLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.voyageLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(631));
		this.voyageLabel02.Multiline = true;
		this.voyageLabel02.Name = StringTable2.StringResolver(52110);
		this.voyageLabel02.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel02.StylePriority.UseBorders = false;
		this.voyageLabel02.StylePriority.UseFont = false;
		this.voyageLabel02.StylePriority.UseTextAlignment = false;
		this.voyageLabel02.Text = StringTable2.StringResolver(51776);
		this.voyageLabel02.TextAlignment = TextAlignment.MiddleLeft;
		// Besides its static caption, voyageLabel02 runs SetFirstPortLabel every time it prints,
		// and that handler gets the label as sender.
		this.voyageLabel02.BeforePrint += new BeforePrintEventHandler(this.SetFirstPortLabel);
		// 
		// voyageLabel03
		// 
		this.voyageLabel03.Borders = BorderSide.None;
		this.voyageLabel03.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.voyageLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(634));
		this.voyageLabel03.Multiline = true;
		this.voyageLabel03.Name = StringTable2.StringResolver(52492);
		this.voyageLabel03.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel03.StylePriority.UseBorders = false;
		this.voyageLabel03.StylePriority.UseFont = false;
		this.voyageLabel03.StylePriority.UseTextAlignment = false;
		this.voyageLabel03.Text = StringTable2.StringResolver(52684);
		this.voyageLabel03.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel04
		// 
		this.voyageLabel04.Borders = BorderSide.None;
		this.voyageLabel04.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.voyageLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(635));
		this.voyageLabel04.Multiline = true;
		this.voyageLabel04.Name = StringTable2.StringResolver(52304);
		this.voyageLabel04.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel04.StylePriority.UseBorders = false;
		this.voyageLabel04.StylePriority.UseFont = false;
		this.voyageLabel04.StylePriority.UseTextAlignment = false;
		this.voyageLabel04.Text = StringTable2.StringResolver(52363);
		this.voyageLabel04.TextAlignment = TextAlignment.MiddleLeft;
		// voyageLabel04 runs SetLastPortLabel at BeforePrint in the same way that voyageLabel02
		// runs SetFirstPortLabel.
		this.voyageLabel04.BeforePrint += new BeforePrintEventHandler(this.SetLastPortLabel);
		// 
		// voyageLabel05
		// 
		this.voyageLabel05.Borders = BorderSide.None;
		this.voyageLabel05.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(50196))});
		this.voyageLabel05.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.voyageLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(630), ConstantProvider.FloatConstantProvider(636));
		this.voyageLabel05.Multiline = true;
		this.voyageLabel05.Name = StringTable2.StringResolver(77992);
		this.voyageLabel05.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(632), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel05.StylePriority.UseBorders = false;
		this.voyageLabel05.StylePriority.UseFont = false;
		this.voyageLabel05.StylePriority.UseTextAlignment = false;
		this.voyageLabel05.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel06
		// 
		this.voyageLabel06.Borders = BorderSide.None;
		this.voyageLabel06.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(78057))});
		this.voyageLabel06.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.voyageLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(630), ConstantProvider.FloatConstantProvider(634));
		this.voyageLabel06.Multiline = true;
		this.voyageLabel06.Name = StringTable2.StringResolver(78362);
		this.voyageLabel06.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(632), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel06.StylePriority.UseBorders = false;
		this.voyageLabel06.StylePriority.UseFont = false;
		this.voyageLabel06.StylePriority.UseTextAlignment = false;
		this.voyageLabel06.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// portNameLabel
		// 
		this.portNameLabel.Borders = BorderSide.None;
		// portNameLabel has no expression binding, so SetPortName, attached below, is its only
		// data hook. CanGrow false with ellipsis trimming keeps its height fixed.
		this.portNameLabel.CanGrow = false;
		this.portNameLabel.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.portNameLabel.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(584), ConstantProvider.FloatConstantProvider(245));
		this.portNameLabel.Multiline = true;
		this.portNameLabel.Name = StringTable2.StringResolver(79696);
		this.portNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.portNameLabel.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.portNameLabel.StylePriority.UseBorders = false;
		this.portNameLabel.StylePriority.UseFont = false;
		this.portNameLabel.StylePriority.UseTextAlignment = false;
		this.portNameLabel.TextAlignment = TextAlignment.MiddleLeft;
		this.portNameLabel.TextTrimming = StringTrimming.EllipsisCharacter;
		// SetPortName runs on each print of portNameLabel, once per voyageDetailBand occurrence.
		this.portNameLabel.BeforePrint += new BeforePrintEventHandler(this.SetPortName);
		// 
		// voyageLabel08
		// 
		this.voyageLabel08.Borders = BorderSide.None;
		// voyageLabel08 binds expression 79721. Like the other value labels in this panel, it
		// leaves CanGrow at its default.
		this.voyageLabel08.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(79721))});
		this.voyageLabel08.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.voyageLabel08.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(630), ConstantProvider.FloatConstantProvider(637));
		this.voyageLabel08.Multiline = true;
		this.voyageLabel08.Name = StringTable2.StringResolver(79461);
		this.voyageLabel08.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel08.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(632), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel08.StylePriority.UseBorders = false;
		this.voyageLabel08.StylePriority.UseFont = false;
		this.voyageLabel08.StylePriority.UseTextAlignment = false;
		this.voyageLabel08.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel09
		// 
		this.voyageLabel09.Borders = BorderSide.None;
		this.voyageLabel09.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(79578))});
		this.voyageLabel09.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.voyageLabel09.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(630), ConstantProvider.FloatConstantProvider(638));
		this.voyageLabel09.Multiline = true;
		this.voyageLabel09.Name = StringTable2.StringResolver(69958);
		this.voyageLabel09.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel09.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(632), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel09.StylePriority.UseBorders = false;
		this.voyageLabel09.StylePriority.UseFont = false;
		this.voyageLabel09.StylePriority.UseTextAlignment = false;
		this.voyageLabel09.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel10
		// 
		this.voyageLabel10.Borders = BorderSide.None;
		this.voyageLabel10.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.voyageLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(638));
		this.voyageLabel10.Multiline = true;
		this.voyageLabel10.Name = StringTable2.StringResolver(70038);
		this.voyageLabel10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel10.StylePriority.UseBorders = false;
		this.voyageLabel10.StylePriority.UseFont = false;
		this.voyageLabel10.StylePriority.UseTextAlignment = false;
		this.voyageLabel10.Text = StringTable2.StringResolver(69674);
		this.voyageLabel10.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// voyageLabel07
		// 
		this.voyageLabel07.Borders = BorderSide.None;
		this.voyageLabel07.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Bold);
		this.voyageLabel07.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(639));
		this.voyageLabel07.Multiline = true;
		this.voyageLabel07.Name = StringTable2.StringResolver(67382);
		this.voyageLabel07.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel07.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
		this.voyageLabel07.StylePriority.UseBorders = false;
		this.voyageLabel07.StylePriority.UseFont = false;
		this.voyageLabel07.StylePriority.UseTextAlignment = false;
		this.voyageLabel07.Text = StringTable2.StringResolver(67408);
		this.voyageLabel07.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// contentPanel01
		// 
		this.contentPanel01.Borders = BorderSide.Top;
		// contentPanel01 is the voyage band's rule line, drawing only its top border, with its own
		// position and width arguments.
		this.contentPanel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(124), ConstantProvider.FloatConstantProvider(128));
		this.contentPanel01.Name = StringTable2.StringResolver(67450);
		this.contentPanel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(640), ConstantProvider.FloatConstantProvider(641));
		this.contentPanel01.StylePriority.UseBorders = false;
		// 
		// voyageLabel12
		// 
		this.voyageLabel12.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		// voyageLabel12 uses the heading font and zero left padding like reportLabel06. Its X
		// argument 116 lines it up with contentPanel04 and headerLabel07.
		this.voyageLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(116), ConstantProvider.FloatConstantProvider(583));
		this.voyageLabel12.Multiline = true;
		this.voyageLabel12.Name = StringTable2.StringResolver(67476);
		this.voyageLabel12.Padding = new PaddingInfo(0, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.voyageLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(642), ConstantProvider.FloatConstantProvider(2));
		this.voyageLabel12.StylePriority.UseFont = false;
		this.voyageLabel12.StylePriority.UsePadding = false;
		this.voyageLabel12.StylePriority.UseTextAlignment = false;
		this.voyageLabel12.Text = StringTable2.StringResolver(67470);
		this.voyageLabel12.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// summaryReport
		// 
		this.summaryReport.Bands.AddRange(new Band[] {
			this.summaryDetailBand,
			this.summaryReportHeader,
			this.summaryReportFooter});
		// The DataMember names a member of the view model. summaryDetailBand prints once per item
		// of that member, with summaryReportHeader before the first item and summaryReportFooter
		// after the last.
		this.summaryReport.DataMember = StringTable2.StringResolver(67571);
		// The same objectDataSource as the report; only the DataMember makes this detail report
		// walk a nested collection.
		this.summaryReport.DataSource = this.objectDataSource;
		// Level 2 prints the summary after the voyage section and before itemsReport.
		this.summaryReport.Level = 2;
		this.summaryReport.Name = StringTable2.StringResolver(93502);
		// 
		// summaryDetailBand
		// 
		this.summaryDetailBand.Controls.AddRange(new XRControl[] {
			this.fieldLabel01,
			this.fieldLabel02,
			this.fieldLabel03,
			this.fieldLabel04,
			this.fieldLabel05,
			this.fieldLabel06,
			this.fieldLabel07,
			this.fieldLabel08,
			this.fieldLabel09,
			this.fieldLabel10,
			this.fieldLabel11,
			this.fieldLabel12,
			this.fieldLabel13,
			this.fieldLabel14,
			this.fieldLabel15,
			this.fieldLabel16,
			this.fieldLabel17});
		// Height argument 122 matches the height of every summary field label, so each cell fills
		// the row exactly. Changing the row height means changing the labels too.
		this.summaryDetailBand.HeightF = ConstantProvider.FloatConstantProvider(122);
		this.summaryDetailBand.Name = StringTable2.StringResolver(93567);
		// 
		// fieldLabel01
		// 
		this.fieldLabel01.CanGrow = false;
		// fieldLabel01 binds key 23239 to an expression from the resources and key 53935 to
		// expression 89937. fieldLabel02, fieldLabel03 and fieldLabel05 bind 53935 to the same
		// 89937, so that property is driven the same way in all four cells.
		this.fieldLabel01.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(89326))),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(89937))});
		this.fieldLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(643), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel01.Multiline = true;
		this.fieldLabel01.Name = StringTable2.StringResolver(89972);
		// Left padding 5 with UsePadding false below is used by fieldLabel01 to fieldLabel06. The
		// cells further right use 2 or 4 instead.
		this.fieldLabel01.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(112), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel01.StylePriority.UseFont = false;
		this.fieldLabel01.StylePriority.UsePadding = false;
		this.fieldLabel01.StylePriority.UseTextAlignment = false;
		this.fieldLabel01.TextAlignment = TextAlignment.MiddleLeft;
		// The format key 90009 is used only by fieldLabel01, and its BeforePrint handler still
		// runs after the text is formatted.
		this.fieldLabel01.TextFormatString = StringTable2.StringResolver(90009);
		// FormatFirstFieldLabel, FormatSecondFieldLabel and FormatThirdFieldLabel are attached one
		// each to fieldLabel01, fieldLabel02 and fieldLabel03, and they run for every summary row
		// as each cell is rendered.
		this.fieldLabel01.BeforePrint += new BeforePrintEventHandler(this.FormatFirstFieldLabel);
		// 
		// fieldLabel02
		// 
		this.fieldLabel02.CanGrow = false;
		// fieldLabel02 binds expression 90043 to key 23239, taken straight from StringTable2
		// rather than from the resources as fieldLabel01's is.
		this.fieldLabel02.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(90043)),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(89937))});
		this.fieldLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(644), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel02.Multiline = true;
		this.fieldLabel02.Name = StringTable2.StringResolver(89676);
		this.fieldLabel02.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(11), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel02.StylePriority.UseFont = false;
		this.fieldLabel02.StylePriority.UsePadding = false;
		this.fieldLabel02.StylePriority.UseTextAlignment = false;
		this.fieldLabel02.TextAlignment = TextAlignment.MiddleLeft;
		this.fieldLabel02.TextFormatString = StringTable2.StringResolver(89703);
		// fieldLabel02 formats its value with key 89703 before FormatSecondFieldLabel runs.
		this.fieldLabel02.BeforePrint += new BeforePrintEventHandler(this.FormatSecondFieldLabel);
		// 
		// fieldLabel03
		// 
		this.fieldLabel03.CanGrow = false;
		// fieldLabel03 takes its 23239 expression from the resources and sets no TextFormatString,
		// unlike fieldLabel01 and fieldLabel02.
		this.fieldLabel03.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(89937)),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(86404)))});
		this.fieldLabel03.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(645), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel03.Multiline = true;
		this.fieldLabel03.Name = StringTable2.StringResolver(86480);
		this.fieldLabel03.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel03.StylePriority.UseFont = false;
		this.fieldLabel03.StylePriority.UsePadding = false;
		this.fieldLabel03.StylePriority.UseTextAlignment = false;
		this.fieldLabel03.TextAlignment = TextAlignment.MiddleLeft;
		// FormatThirdFieldLabel receives fieldLabel03 as sender on each summary row.
		this.fieldLabel03.BeforePrint += new BeforePrintEventHandler(this.FormatThirdFieldLabel);
		// 
		// fieldLabel04
		// 
		this.fieldLabel04.CanGrow = false;
		// fieldLabel04 is the first cell with an OddStyleName, and every field label from here to
		// fieldLabel17 has one.
		this.fieldLabel04.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(82872))});
		this.fieldLabel04.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(646), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel04.Multiline = true;
		this.fieldLabel04.Name = StringTable2.StringResolver(82613);
		// The OddStyleName key 83251 equals the Name given to oddRowStyle, which is added to the
		// StyleSheet at the end. That name match is what gives odd rows the WhiteSmoke background.
		// fieldLabel01 to fieldLabel03 set no OddStyleName, so they keep their normal background
		// on odd rows.
		this.fieldLabel04.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel04.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(112), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel04.StylePriority.UseFont = false;
		this.fieldLabel04.StylePriority.UsePadding = false;
		this.fieldLabel04.StylePriority.UseTextAlignment = false;
		this.fieldLabel04.TextAlignment = TextAlignment.MiddleLeft;
		// fieldLabel04 and fieldLabel05 share format key 83290, so the two adjacent columns print
		// in the same format.
		this.fieldLabel04.TextFormatString = StringTable2.StringResolver(83290);
		// 
		// fieldLabel05
		// 
		this.fieldLabel05.CanGrow = false;
		// fieldLabel05 has the shared 53935/89937 binding in addition to its own 23239 expression
		// 113431.
		this.fieldLabel05.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(113431)),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(89937))});
		this.fieldLabel05.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(647), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel05.Multiline = true;
		this.fieldLabel05.Name = StringTable2.StringResolver(106547);
		this.fieldLabel05.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel05.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(112), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel05.StylePriority.UseFont = false;
		this.fieldLabel05.StylePriority.UsePadding = false;
		this.fieldLabel05.StylePriority.UseTextAlignment = false;
		this.fieldLabel05.TextAlignment = TextAlignment.MiddleLeft;
		this.fieldLabel05.TextFormatString = StringTable2.StringResolver(83290);
		// FormatIntegerLabel runs each time fieldLabel05 is about to print, after the 83290 format
		// is set on it.
		this.fieldLabel05.BeforePrint += new BeforePrintEventHandler(this.FormatIntegerLabel);
		// 
		// fieldLabel06
		// 
		this.fieldLabel06.CanGrow = false;
		// fieldLabel06 is centred, and its X argument 510 and width 104 match the title
		// summaryLabel14 above it.
		this.fieldLabel06.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(106726))});
		this.fieldLabel06.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(510), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel06.Multiline = true;
		this.fieldLabel06.Name = StringTable2.StringResolver(107390);
		this.fieldLabel06.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel06.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(104), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel06.StylePriority.UseFont = false;
		this.fieldLabel06.StylePriority.UsePadding = false;
		this.fieldLabel06.StylePriority.UseTextAlignment = false;
		this.fieldLabel06.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// fieldLabel07
		// 
		this.fieldLabel07.CanGrow = false;
		// fieldLabel07 at X argument 509 with width 14 sits under summaryLabel15 and formats its
		// value with key 105249.
		this.fieldLabel07.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(107048))});
		this.fieldLabel07.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel07.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(509), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel07.Multiline = true;
		this.fieldLabel07.Name = StringTable2.StringResolver(107181);
		this.fieldLabel07.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel07.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel07.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(14), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel07.StylePriority.UseFont = false;
		this.fieldLabel07.StylePriority.UsePadding = false;
		this.fieldLabel07.StylePriority.UseTextAlignment = false;
		this.fieldLabel07.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel07.TextFormatString = StringTable2.StringResolver(105249);
		// 
		// fieldLabel08
		// 
		this.fieldLabel08.CanGrow = false;
		// fieldLabel08 doesn't set Multiline and turns WordWrap off below, so its text stays on
		// one line and is cut with an ellipsis. X 506 and width 648 match summaryLabel16.
		this.fieldLabel08.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(105345))});
		this.fieldLabel08.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel08.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(506), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel08.Name = StringTable2.StringResolver(105137);
		this.fieldLabel08.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel08.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel08.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(648), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel08.StylePriority.UseFont = false;
		this.fieldLabel08.StylePriority.UsePadding = false;
		this.fieldLabel08.StylePriority.UseTextAlignment = false;
		this.fieldLabel08.TextAlignment = TextAlignment.MiddleLeft;
		this.fieldLabel08.TextTrimming = StringTrimming.EllipsisCharacter;
		// WordWrap false keeps the text on one line; together with CanGrow false and ellipsis
		// trimming, long values are shortened instead of wrapping.
		this.fieldLabel08.WordWrap = false;
		// 
		// fieldLabel09
		// 
		this.fieldLabel09.CanGrow = false;
		// fieldLabel09, 10, 11, 15, 16 and 17 are right-aligned cells of width argument 7 with no
		// binding or handler set here. They sit under summaryLabel20, 08, 07, 03, 02 and 01 by
		// matching X arguments.
		this.fieldLabel09.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel09.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(501), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel09.Multiline = true;
		this.fieldLabel09.Name = StringTable2.StringResolver(105785);
		this.fieldLabel09.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel09.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel09.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel09.StylePriority.UseFont = false;
		this.fieldLabel09.StylePriority.UsePadding = false;
		this.fieldLabel09.StylePriority.UseTextAlignment = false;
		this.fieldLabel09.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel09.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// fieldLabel10
		// 
		this.fieldLabel10.CanGrow = false;
		this.fieldLabel10.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(519), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel10.Multiline = true;
		this.fieldLabel10.Name = StringTable2.StringResolver(103215);
		this.fieldLabel10.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel10.StylePriority.UseFont = false;
		this.fieldLabel10.StylePriority.UsePadding = false;
		this.fieldLabel10.StylePriority.UseTextAlignment = false;
		this.fieldLabel10.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel10.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// fieldLabel11
		// 
		this.fieldLabel11.CanGrow = false;
		this.fieldLabel11.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel11.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(521), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel11.Multiline = true;
		this.fieldLabel11.Name = StringTable2.StringResolver(103343);
		this.fieldLabel11.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel11.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel11.StylePriority.UseFont = false;
		this.fieldLabel11.StylePriority.UsePadding = false;
		this.fieldLabel11.StylePriority.UseTextAlignment = false;
		this.fieldLabel11.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel11.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// fieldLabel12
		// 
		this.fieldLabel12.CanGrow = false;
		// fieldLabel12, fieldLabel13 and fieldLabel14 each bind only property key 53935, all to
		// expression 103011. Each has its own handler: FormatDurationLabel, FormatRateLabel and
		// FormatAmountLabel.
		this.fieldLabel12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(103011))});
		this.fieldLabel12.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(505), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel12.Multiline = true;
		this.fieldLabel12.Name = StringTable2.StringResolver(103111);
		this.fieldLabel12.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel12.StylePriority.UseFont = false;
		this.fieldLabel12.StylePriority.UsePadding = false;
		this.fieldLabel12.StylePriority.UseTextAlignment = false;
		this.fieldLabel12.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel12.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatDurationLabel receives fieldLabel12 as sender on each summary row.
		this.fieldLabel12.BeforePrint += new BeforePrintEventHandler(this.FormatDurationLabel);
		// 
		// fieldLabel13
		// 
		this.fieldLabel13.CanGrow = false;
		// fieldLabel13 shares fieldLabel12's single binding but sits at X 523, under
		// summaryLabel05.
		this.fieldLabel13.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(103011))});
		this.fieldLabel13.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel13.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(523), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel13.Multiline = true;
		this.fieldLabel13.Name = StringTable2.StringResolver(103805);
		this.fieldLabel13.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel13.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel13.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel13.StylePriority.UseFont = false;
		this.fieldLabel13.StylePriority.UsePadding = false;
		this.fieldLabel13.StylePriority.UseTextAlignment = false;
		this.fieldLabel13.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel13.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatRateLabel runs for fieldLabel13 on each summary row.
		this.fieldLabel13.BeforePrint += new BeforePrintEventHandler(this.FormatRateLabel);
		// 
		// fieldLabel14
		// 
		this.fieldLabel14.CanGrow = false;
		this.fieldLabel14.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(103011))});
		this.fieldLabel14.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel14.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(522), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel14.Multiline = true;
		this.fieldLabel14.Name = StringTable2.StringResolver(103568);
		this.fieldLabel14.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel14.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel14.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel14.StylePriority.UseFont = false;
		this.fieldLabel14.StylePriority.UsePadding = false;
		this.fieldLabel14.StylePriority.UseTextAlignment = false;
		this.fieldLabel14.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel14.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatAmountLabel runs for fieldLabel14 on each summary row. That cell sits under
		// summaryLabel06 at X 522.
		this.fieldLabel14.BeforePrint += new BeforePrintEventHandler(this.FormatAmountLabel);
		// 
		// fieldLabel15
		// 
		this.fieldLabel15.CanGrow = false;
		// fieldLabel15 at X 503 sits under summaryLabel03 and matches itemLabel16's X and width,
		// so the summary and item columns line up.
		this.fieldLabel15.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel15.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(503), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel15.Multiline = true;
		this.fieldLabel15.Name = StringTable2.StringResolver(104349);
		this.fieldLabel15.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel15.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel15.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel15.StylePriority.UseFont = false;
		this.fieldLabel15.StylePriority.UsePadding = false;
		this.fieldLabel15.StylePriority.UseTextAlignment = false;
		this.fieldLabel15.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel15.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// fieldLabel16
		// 
		this.fieldLabel16.CanGrow = false;
		this.fieldLabel16.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel16.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(524), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel16.Multiline = true;
		this.fieldLabel16.Name = StringTable2.StringResolver(103998);
		this.fieldLabel16.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel16.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel16.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel16.StylePriority.UseFont = false;
		this.fieldLabel16.StylePriority.UsePadding = false;
		this.fieldLabel16.StylePriority.UseTextAlignment = false;
		this.fieldLabel16.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel16.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// fieldLabel17
		// 
		this.fieldLabel17.CanGrow = false;
		this.fieldLabel17.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.fieldLabel17.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(526), ConstantProvider.FloatConstantProvider(3));
		this.fieldLabel17.Multiline = true;
		this.fieldLabel17.Name = StringTable2.StringResolver(100616);
		this.fieldLabel17.OddStyleName = StringTable2.StringResolver(83251);
		this.fieldLabel17.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fieldLabel17.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.fieldLabel17.StylePriority.UseFont = false;
		this.fieldLabel17.StylePriority.UsePadding = false;
		this.fieldLabel17.StylePriority.UseTextAlignment = false;
		this.fieldLabel17.TextAlignment = TextAlignment.MiddleRight;
		this.fieldLabel17.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// summaryReportHeader
		// 
		this.summaryReportHeader.Controls.AddRange(new XRControl[] {
			this.summaryLabel01,
			this.summaryLabel02,
			this.summaryLabel03,
			this.summaryLabel04,
			this.summaryLabel05,
			this.summaryLabel06,
			this.summaryLabel07,
			this.summaryLabel08,
			this.summaryLabel09,
			this.summaryLabel10,
			this.summaryLabel11,
			this.summaryLabel12,
			this.summaryLabel13,
			this.summaryLabel14,
			this.summaryLabel15,
			this.summaryLabel16,
			this.summaryLabel17,
			this.summaryLabel18,
			this.summaryLabel19,
			this.summaryLabel20});
		// The header band prints once per summaryReport run, before its rows, so the titles sit
		// directly above the first summary row.
		this.summaryReportHeader.HeightF = ConstantProvider.FloatConstantProvider(14);
		this.summaryReportHeader.Name = StringTable2.StringResolver(130229);
		// 
		// summaryLabel01
		// 
		this.summaryLabel01.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		// The BorderColor set just above passes the same provider argument for red, green and
		// blue, so the border is a fully opaque grey-scale tone. All twenty summary labels use it,
		// and UseBorderColor false keeps it over any style's colour.
		this.summaryLabel01.Borders = BorderSide.Bottom;
		this.summaryLabel01.CanGrow = false;
		this.summaryLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		// summaryLabel01 draws only a bottom border. Its X 526 and width 7 are shared with
		// fieldLabel17 and itemLabel14, so title, summary cell and item cell stack in one column.
		this.summaryLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(526), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel01.Multiline = true;
		this.summaryLabel01.Name = StringTable2.StringResolver(130846);
		// Left padding 4 and right padding 0 are used by the bottom-bordered titles. UsePadding
		// false below keeps them.
		this.summaryLabel01.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		// Border colour, borders, font, padding and alignment are all marked as the label's own,
		// so a future style on the band can't alter these titles.
		this.summaryLabel01.StylePriority.UseBorderColor = false;
		this.summaryLabel01.StylePriority.UseBorders = false;
		this.summaryLabel01.StylePriority.UseFont = false;
		this.summaryLabel01.StylePriority.UsePadding = false;
		this.summaryLabel01.StylePriority.UseTextAlignment = false;
		// Several titles reuse caption keys: 130572 for summaryLabel01, 06 and 07, 127360 for 02,
		// 05 and 08, and 127112 for 03, 04 and 20.
		this.summaryLabel01.Text = StringTable2.StringResolver(130572);
		this.summaryLabel01.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel02
		// 
		this.summaryLabel02.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel02.Borders = BorderSide.Bottom;
		this.summaryLabel02.CanGrow = false;
		this.summaryLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(524), ConstantProvider.FloatConstantProvider(650));
		this.summaryLabel02.Multiline = true;
		this.summaryLabel02.Name = StringTable2.StringResolver(130762);
		this.summaryLabel02.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel02.StylePriority.UseBorderColor = false;
		this.summaryLabel02.StylePriority.UseBorders = false;
		this.summaryLabel02.StylePriority.UseFont = false;
		this.summaryLabel02.StylePriority.UsePadding = false;
		this.summaryLabel02.StylePriority.UseTextAlignment = false;
		this.summaryLabel02.Text = StringTable2.StringResolver(127360);
		this.summaryLabel02.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel03
		// 
		this.summaryLabel03.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel03.Borders = BorderSide.Bottom;
		this.summaryLabel03.CanGrow = false;
		this.summaryLabel03.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(503), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel03.Multiline = true;
		this.summaryLabel03.Name = StringTable2.StringResolver(126993);
		this.summaryLabel03.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel03.StylePriority.UseBorderColor = false;
		this.summaryLabel03.StylePriority.UseBorders = false;
		this.summaryLabel03.StylePriority.UseFont = false;
		this.summaryLabel03.StylePriority.UsePadding = false;
		this.summaryLabel03.StylePriority.UseTextAlignment = false;
		this.summaryLabel03.Text = StringTable2.StringResolver(127112);
		this.summaryLabel03.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel04
		// 
		this.summaryLabel04.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel04.Borders = BorderSide.Bottom;
		this.summaryLabel04.CanGrow = false;
		this.summaryLabel04.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(505), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel04.Multiline = true;
		this.summaryLabel04.Name = StringTable2.StringResolver(127751);
		this.summaryLabel04.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel04.StylePriority.UseBorderColor = false;
		this.summaryLabel04.StylePriority.UseBorders = false;
		this.summaryLabel04.StylePriority.UseFont = false;
		this.summaryLabel04.StylePriority.UsePadding = false;
		this.summaryLabel04.StylePriority.UseTextAlignment = false;
		this.summaryLabel04.Text = StringTable2.StringResolver(127112);
		this.summaryLabel04.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel05
		// 
		this.summaryLabel05.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel05.Borders = BorderSide.Bottom;
		this.summaryLabel05.CanGrow = false;
		this.summaryLabel05.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(523), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel05.Multiline = true;
		this.summaryLabel05.Name = StringTable2.StringResolver(127879);
		this.summaryLabel05.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel05.StylePriority.UseBorderColor = false;
		this.summaryLabel05.StylePriority.UseBorders = false;
		this.summaryLabel05.StylePriority.UseFont = false;
		this.summaryLabel05.StylePriority.UsePadding = false;
		this.summaryLabel05.StylePriority.UseTextAlignment = false;
		this.summaryLabel05.Text = StringTable2.StringResolver(127360);
		this.summaryLabel05.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel06
		// 
		this.summaryLabel06.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel06.Borders = BorderSide.Bottom;
		this.summaryLabel06.CanGrow = false;
		this.summaryLabel06.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(522), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel06.Multiline = true;
		this.summaryLabel06.Name = StringTable2.StringResolver(128147);
		this.summaryLabel06.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel06.StylePriority.UseBorderColor = false;
		this.summaryLabel06.StylePriority.UseBorders = false;
		this.summaryLabel06.StylePriority.UseFont = false;
		this.summaryLabel06.StylePriority.UsePadding = false;
		this.summaryLabel06.StylePriority.UseTextAlignment = false;
		this.summaryLabel06.Text = StringTable2.StringResolver(130572);
		this.summaryLabel06.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel07
		// 
		this.summaryLabel07.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel07.Borders = BorderSide.Bottom;
		this.summaryLabel07.CanGrow = false;
		this.summaryLabel07.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel07.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(521), ConstantProvider.FloatConstantProvider(651));
		this.summaryLabel07.Multiline = true;
		this.summaryLabel07.Name = StringTable2.StringResolver(128789);
		this.summaryLabel07.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel07.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel07.StylePriority.UseBorderColor = false;
		this.summaryLabel07.StylePriority.UseBorders = false;
		this.summaryLabel07.StylePriority.UseFont = false;
		this.summaryLabel07.StylePriority.UsePadding = false;
		this.summaryLabel07.StylePriority.UseTextAlignment = false;
		this.summaryLabel07.Text = StringTable2.StringResolver(130572);
		this.summaryLabel07.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel08
		// 
		this.summaryLabel08.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel08.Borders = BorderSide.Bottom;
		this.summaryLabel08.CanGrow = false;
		this.summaryLabel08.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel08.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(519), ConstantProvider.FloatConstantProvider(649));
		this.summaryLabel08.Multiline = true;
		this.summaryLabel08.Name = StringTable2.StringResolver(128849);
		this.summaryLabel08.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel08.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel08.StylePriority.UseBorderColor = false;
		this.summaryLabel08.StylePriority.UseBorders = false;
		this.summaryLabel08.StylePriority.UseFont = false;
		this.summaryLabel08.StylePriority.UsePadding = false;
		this.summaryLabel08.StylePriority.UseTextAlignment = false;
		this.summaryLabel08.Text = StringTable2.StringResolver(127360);
		this.summaryLabel08.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel09
		// 
		this.summaryLabel09.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		// summaryLabel09 to summaryLabel16 draw top and bottom borders. All of them except
		// summaryLabel16 share Y argument 9 with summaryLabel17 to 19, which draw only a top
		// border. The bottom-only labels sit at Y arguments 649 to 651.
		this.summaryLabel09.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel09.CanGrow = false;
		this.summaryLabel09.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel09.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(518), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel09.Multiline = true;
		this.summaryLabel09.Name = StringTable2.StringResolver(128928);
		this.summaryLabel09.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel09.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(112), ConstantProvider.FloatConstantProvider(15));
		this.summaryLabel09.StylePriority.UseBorderColor = false;
		this.summaryLabel09.StylePriority.UseBorders = false;
		this.summaryLabel09.StylePriority.UseFont = false;
		this.summaryLabel09.StylePriority.UsePadding = false;
		this.summaryLabel09.StylePriority.UseTextAlignment = false;
		this.summaryLabel09.Text = StringTable2.StringResolver(128565);
		this.summaryLabel09.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel10
		// 
		this.summaryLabel10.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel10.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel10.CanGrow = false;
		this.summaryLabel10.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(516), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel10.Multiline = true;
		this.summaryLabel10.Name = StringTable2.StringResolver(125400);
		this.summaryLabel10.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// summaryLabel10, 12, 13, 14 and 16 use height argument 511 instead of 122 or 15.
		this.summaryLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(517), ConstantProvider.FloatConstantProvider(511));
		this.summaryLabel10.StylePriority.UseBorderColor = false;
		this.summaryLabel10.StylePriority.UseBorders = false;
		this.summaryLabel10.StylePriority.UseFont = false;
		this.summaryLabel10.StylePriority.UsePadding = false;
		this.summaryLabel10.StylePriority.UseTextAlignment = false;
		this.summaryLabel10.Text = StringTable2.StringResolver(125428);
		this.summaryLabel10.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel11
		// 
		this.summaryLabel11.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel11.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel11.CanGrow = false;
		this.summaryLabel11.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel11.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(515), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel11.Multiline = true;
		this.summaryLabel11.Name = StringTable2.StringResolver(125161);
		// summaryLabel11 and summaryLabel15 use left padding 3 and right padding 0.
		this.summaryLabel11.Padding = new PaddingInfo(3, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel11.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(15));
		this.summaryLabel11.StylePriority.UseBorderColor = false;
		this.summaryLabel11.StylePriority.UseBorders = false;
		this.summaryLabel11.StylePriority.UseFont = false;
		this.summaryLabel11.StylePriority.UsePadding = false;
		this.summaryLabel11.StylePriority.UseTextAlignment = false;
		this.summaryLabel11.Text = StringTable2.StringResolver(125782);
		// summaryLabel11 is the only left-aligned title; most others are centred.
		this.summaryLabel11.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// summaryLabel12
		// 
		this.summaryLabel12.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel12.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel12.CanGrow = false;
		this.summaryLabel12.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(514), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel12.Multiline = true;
		this.summaryLabel12.Name = StringTable2.StringResolver(125607);
		this.summaryLabel12.Padding = new PaddingInfo(2, 4, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(112), ConstantProvider.FloatConstantProvider(511));
		this.summaryLabel12.StylePriority.UseBorderColor = false;
		this.summaryLabel12.StylePriority.UseBorders = false;
		this.summaryLabel12.StylePriority.UseFont = false;
		this.summaryLabel12.StylePriority.UsePadding = false;
		this.summaryLabel12.StylePriority.UseTextAlignment = false;
		this.summaryLabel12.Text = StringTable2.StringResolver(126250);
		this.summaryLabel12.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel13
		// 
		this.summaryLabel13.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel13.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel13.CanGrow = false;
		this.summaryLabel13.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel13.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(512), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel13.Multiline = true;
		this.summaryLabel13.Name = StringTable2.StringResolver(126362);
		this.summaryLabel13.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel13.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(513), ConstantProvider.FloatConstantProvider(511));
		this.summaryLabel13.StylePriority.UseBorderColor = false;
		this.summaryLabel13.StylePriority.UseBorders = false;
		this.summaryLabel13.StylePriority.UseFont = false;
		this.summaryLabel13.StylePriority.UsePadding = false;
		this.summaryLabel13.StylePriority.UseTextAlignment = false;
		this.summaryLabel13.Text = StringTable2.StringResolver(126419);
		this.summaryLabel13.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel14
		// 
		this.summaryLabel14.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel14.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel14.CanGrow = false;
		this.summaryLabel14.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel14.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(510), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel14.Multiline = true;
		this.summaryLabel14.Name = StringTable2.StringResolver(123506);
		this.summaryLabel14.Padding = new PaddingInfo(2, 4, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel14.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(104), ConstantProvider.FloatConstantProvider(511));
		this.summaryLabel14.StylePriority.UseBorderColor = false;
		this.summaryLabel14.StylePriority.UseBorders = false;
		this.summaryLabel14.StylePriority.UseFont = false;
		this.summaryLabel14.StylePriority.UsePadding = false;
		this.summaryLabel14.StylePriority.UseTextAlignment = false;
		this.summaryLabel14.Text = StringTable2.StringResolver(123582);
		// summaryLabel14 is right-aligned, while fieldLabel06 beneath it is centred.
		this.summaryLabel14.TextAlignment = TextAlignment.MiddleRight;
		// 
		// summaryLabel15
		// 
		this.summaryLabel15.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel15.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel15.CanGrow = false;
		this.summaryLabel15.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel15.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(509), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel15.Multiline = true;
		this.summaryLabel15.Name = StringTable2.StringResolver(124196);
		this.summaryLabel15.Padding = new PaddingInfo(3, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel15.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(14), ConstantProvider.FloatConstantProvider(15));
		this.summaryLabel15.StylePriority.UseBorderColor = false;
		this.summaryLabel15.StylePriority.UseBorders = false;
		this.summaryLabel15.StylePriority.UseFont = false;
		this.summaryLabel15.StylePriority.UsePadding = false;
		this.summaryLabel15.StylePriority.UseTextAlignment = false;
		this.summaryLabel15.Text = StringTable2.StringResolver(124257);
		this.summaryLabel15.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel16
		// 
		this.summaryLabel16.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel16.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryLabel16.CanGrow = false;
		this.summaryLabel16.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		// summaryLabel16 is the only top-and-bottom title off Y argument 9. It sits at 652,
		// spanning the width of fieldLabel08.
		this.summaryLabel16.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(506), ConstantProvider.FloatConstantProvider(652));
		this.summaryLabel16.Multiline = true;
		this.summaryLabel16.Name = StringTable2.StringResolver(124385);
		this.summaryLabel16.Padding = new PaddingInfo(2, 6, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel16.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(648), ConstantProvider.FloatConstantProvider(511));
		this.summaryLabel16.StylePriority.UseBorderColor = false;
		this.summaryLabel16.StylePriority.UseBorders = false;
		this.summaryLabel16.StylePriority.UseFont = false;
		this.summaryLabel16.StylePriority.UsePadding = false;
		this.summaryLabel16.StylePriority.UseTextAlignment = false;
		this.summaryLabel16.Text = StringTable2.StringResolver(122075);
		this.summaryLabel16.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel17
		// 
		this.summaryLabel17.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		// summaryLabel17, 18 and 19 draw only a top border and use width argument 10 and height
		// 122.
		this.summaryLabel17.Borders = BorderSide.Top;
		this.summaryLabel17.CanGrow = false;
		this.summaryLabel17.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel17.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(501), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel17.Multiline = true;
		this.summaryLabel17.Name = StringTable2.StringResolver(122740);
		this.summaryLabel17.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel17.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(10), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel17.StylePriority.UseBorderColor = false;
		this.summaryLabel17.StylePriority.UseBorders = false;
		this.summaryLabel17.StylePriority.UseFont = false;
		this.summaryLabel17.StylePriority.UsePadding = false;
		this.summaryLabel17.StylePriority.UseTextAlignment = false;
		this.summaryLabel17.Text = StringTable2.StringResolver(122803);
		this.summaryLabel17.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel18
		// 
		this.summaryLabel18.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel18.Borders = BorderSide.Top;
		this.summaryLabel18.CanGrow = false;
		this.summaryLabel18.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel18.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(505), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel18.Multiline = true;
		this.summaryLabel18.Name = StringTable2.StringResolver(122617);
		this.summaryLabel18.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel18.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(10), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel18.StylePriority.UseBorderColor = false;
		this.summaryLabel18.StylePriority.UseBorders = false;
		this.summaryLabel18.StylePriority.UseFont = false;
		this.summaryLabel18.StylePriority.UsePadding = false;
		this.summaryLabel18.StylePriority.UseTextAlignment = false;
		this.summaryLabel18.Text = StringTable2.StringResolver(116888);
		this.summaryLabel18.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel19
		// 
		this.summaryLabel19.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.summaryLabel19.Borders = BorderSide.Top;
		this.summaryLabel19.CanGrow = false;
		this.summaryLabel19.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel19.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(503), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel19.Multiline = true;
		this.summaryLabel19.Name = StringTable2.StringResolver(117538);
		this.summaryLabel19.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel19.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(10), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel19.StylePriority.UseBorderColor = false;
		this.summaryLabel19.StylePriority.UseBorders = false;
		this.summaryLabel19.StylePriority.UseFont = false;
		this.summaryLabel19.StylePriority.UsePadding = false;
		this.summaryLabel19.StylePriority.UseTextAlignment = false;
		this.summaryLabel19.Text = StringTable2.StringResolver(117687);
		this.summaryLabel19.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryLabel20
		// 
		this.summaryLabel20.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		// summaryLabel20's X 501 and width 7 pair it with fieldLabel09 and itemLabel22.
		this.summaryLabel20.Borders = BorderSide.Bottom;
		this.summaryLabel20.CanGrow = false;
		this.summaryLabel20.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.summaryLabel20.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(501), ConstantProvider.FloatConstantProvider(651));
		this.summaryLabel20.Multiline = true;
		this.summaryLabel20.Name = StringTable2.StringResolver(117251);
		this.summaryLabel20.Padding = new PaddingInfo(4, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryLabel20.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.summaryLabel20.StylePriority.UseBorderColor = false;
		this.summaryLabel20.StylePriority.UseBorders = false;
		this.summaryLabel20.StylePriority.UseFont = false;
		this.summaryLabel20.StylePriority.UsePadding = false;
		this.summaryLabel20.StylePriority.UseTextAlignment = false;
		this.summaryLabel20.Text = StringTable2.StringResolver(127112);
		this.summaryLabel20.TextAlignment = TextAlignment.MiddleCenter;
		// 
		// summaryReportFooter
		// 
		this.summaryReportFooter.Controls.AddRange(new XRControl[] {
			this.summarySubreport});
		// Fixed height of the footer band that holds summarySubreport.
		this.summaryReportFooter.HeightF = ConstantProvider.FloatConstantProvider(155);
		this.summaryReportFooter.Name = StringTable2.StringResolver(116295);
		// 
		// summarySubreport
		// 
		this.summarySubreport.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(653), ConstantProvider.FloatConstantProvider(3));
		this.summarySubreport.Name = StringTable2.StringResolver(145712);
		this.summarySubreport.Padding = new PaddingInfo(0, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// UsePadding false keeps the zero padding even if a style later supplies some.
		this.summarySubreport.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(654), ConstantProvider.FloatConstantProvider(655));
		this.summarySubreport.StylePriority.UsePadding = false;
		// 
		// operationIdParameter
		// 
		this.operationIdParameter.Description = StringTable2.StringResolver(145806);
		// Description and Name use the same key 145806. Name is how expressions and code refer to
		// this parameter.
		this.operationIdParameter.Name = StringTable2.StringResolver(145806);
		// Typed int. ValueInfo key 145592 holds its value as a string, and companyNameParameter
		// uses the same key and type.
		this.operationIdParameter.Type = typeof(int);
		this.operationIdParameter.ValueInfo = StringTable2.StringResolver(145592);
		// Visible false keeps the parameter off the print preview's parameter panel, so users are
		// never prompted for it. Its value comes from ValueInfo or from code.
		this.operationIdParameter.Visible = false;
		// 
		// itemsReport
		// 
		this.itemsReport.Bands.AddRange(new Band[] {
			this.itemsDetailBand});
		// Like headerReport, itemsReport uses objectDataSource without a DataMember and iterates
		// the root records.
		this.itemsReport.DataSource = this.objectDataSource;
		// Level 3 prints the items after the summary and before attachmentReport.
		this.itemsReport.Level = 3;
		this.itemsReport.Name = StringTable2.StringResolver(143557);
		// 
		// itemsDetailBand
		// 
		this.itemsDetailBand.Controls.AddRange(new XRControl[] {
			this.itemsSubreport,
			this.itemLabel01,
			this.itemLabel02,
			this.itemLabel03,
			this.itemLabel04,
			this.itemLabel05,
			this.itemLabel06,
			this.itemLabel07,
			this.itemLabel08,
			this.itemLabel09,
			this.itemLabel10,
			this.itemLabel11,
			this.itemLabel12,
			this.itemLabel13,
			this.itemLabel14,
			this.itemLabel15,
			this.itemLabel16,
			this.itemLabel17,
			this.itemLabel18,
			this.itemLabel19,
			this.itemLabel20,
			this.itemLabel21,
			this.itemLabel22});
		// Fixed height for the subreport and the twenty-two item labels.
		this.itemsDetailBand.HeightF = ConstantProvider.FloatConstantProvider(656);
		this.itemsDetailBand.Name = StringTable2.StringResolver(144161);
		// 
		// itemsSubreport
		// 
		this.itemsSubreport.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(657), ConstantProvider.FloatConstantProvider(658));
		this.itemsSubreport.Name = StringTable2.StringResolver(144205);
		this.itemsSubreport.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(570), ConstantProvider.FloatConstantProvider(116));
		// 
		// itemLabel01
		// 
		this.itemLabel01.CanGrow = false;
		// itemLabel01 carries the same 16583/16608 second binding as headerLabel17, headerLabel19
		// and headerLabel20.
		this.itemLabel01.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(143889)),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(16583), StringTable2.StringResolver(16608))});
		// Most item labels use size argument 28, which is also the report's default font size,
		// while the cells itemLabel14 to 22 use the body size 9.
		this.itemLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(521), ConstantProvider.FloatConstantProvider(659));
		this.itemLabel01.Multiline = true;
		this.itemLabel01.Name = StringTable2.StringResolver(144780);
		this.itemLabel01.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(660), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel01.StylePriority.UseFont = false;
		this.itemLabel01.StylePriority.UseTextAlignment = false;
		this.itemLabel01.Text = StringTable2.StringResolver(23961);
		this.itemLabel01.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel01.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// itemLabel02
		// 
		this.itemLabel02.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), resources.GetString(StringTable2.StringResolver(139585)))});
		// itemLabel02 and itemLabel09 use the same Text key 140615, are bold, and have right
		// padding 7.
		this.itemLabel02.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(661), ConstantProvider.FloatConstantProvider(659));
		this.itemLabel02.Multiline = true;
		this.itemLabel02.Name = StringTable2.StringResolver(139847);
		this.itemLabel02.Padding = new PaddingInfo(2, 7, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(551), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel02.StylePriority.UseFont = false;
		this.itemLabel02.StylePriority.UsePadding = false;
		this.itemLabel02.StylePriority.UseTextAlignment = false;
		this.itemLabel02.Text = StringTable2.StringResolver(140615);
		this.itemLabel02.TextAlignment = TextAlignment.MiddleRight;
		// 
		// itemLabel03
		// 
		this.itemLabel03.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		// itemLabel03, 06, 07 and 08 carry static Text and no binding; they are the fixed captions
		// of the items block.
		this.itemLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(662), ConstantProvider.FloatConstantProvider(545));
		this.itemLabel03.Multiline = true;
		this.itemLabel03.Name = StringTable2.StringResolver(141137);
		this.itemLabel03.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(548), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel03.StylePriority.UseFont = false;
		this.itemLabel03.StylePriority.UsePadding = false;
		this.itemLabel03.StylePriority.UseTextAlignment = false;
		this.itemLabel03.Text = StringTable2.StringResolver(138444);
		this.itemLabel03.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// itemLabel04
		// 
		this.itemLabel04.CanGrow = false;
		// itemLabel04 uses format key 54830 like headerLabel10, and it shares Y argument 545 with
		// itemLabel03 and itemLabel05.
		this.itemLabel04.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(138471))});
		this.itemLabel04.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(521), ConstantProvider.FloatConstantProvider(545));
		this.itemLabel04.Multiline = true;
		this.itemLabel04.Name = StringTable2.StringResolver(139183);
		this.itemLabel04.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(466), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel04.StylePriority.UseFont = false;
		this.itemLabel04.StylePriority.UseTextAlignment = false;
		this.itemLabel04.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel04.TextFormatString = StringTable2.StringResolver(54830);
		this.itemLabel04.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// itemLabel05
		// 
		this.itemLabel05.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(54966))});
		this.itemLabel05.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(663), ConstantProvider.FloatConstantProvider(545));
		this.itemLabel05.Multiline = true;
		this.itemLabel05.Name = StringTable2.StringResolver(138796);
		this.itemLabel05.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(664), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel05.StylePriority.UseFont = false;
		this.itemLabel05.StylePriority.UsePadding = false;
		this.itemLabel05.StylePriority.UseTextAlignment = false;
		this.itemLabel05.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// itemLabel06
		// 
		this.itemLabel06.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		// itemLabel06, itemLabel07 and itemLabel08 share Y argument 666, forming one caption row.
		this.itemLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(665), ConstantProvider.FloatConstantProvider(666));
		this.itemLabel06.Multiline = true;
		this.itemLabel06.Name = StringTable2.StringResolver(135511);
		this.itemLabel06.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(667), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel06.StylePriority.UseFont = false;
		this.itemLabel06.StylePriority.UsePadding = false;
		this.itemLabel06.StylePriority.UseTextAlignment = false;
		this.itemLabel06.Text = StringTable2.StringResolver(135568);
		this.itemLabel06.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// itemLabel07
		// 
		this.itemLabel07.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel07.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(668), ConstantProvider.FloatConstantProvider(666));
		this.itemLabel07.Multiline = true;
		this.itemLabel07.Name = StringTable2.StringResolver(135194);
		this.itemLabel07.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel07.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(669), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel07.StylePriority.UseFont = false;
		this.itemLabel07.StylePriority.UsePadding = false;
		this.itemLabel07.StylePriority.UseTextAlignment = false;
		this.itemLabel07.Text = StringTable2.StringResolver(135291);
		this.itemLabel07.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// itemLabel08
		// 
		this.itemLabel08.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel08.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(670), ConstantProvider.FloatConstantProvider(666));
		this.itemLabel08.Multiline = true;
		this.itemLabel08.Name = StringTable2.StringResolver(135369);
		this.itemLabel08.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel08.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(541), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel08.StylePriority.UseFont = false;
		this.itemLabel08.StylePriority.UsePadding = false;
		this.itemLabel08.StylePriority.UseTextAlignment = false;
		this.itemLabel08.Text = StringTable2.StringResolver(132434);
		this.itemLabel08.TextAlignment = TextAlignment.MiddleLeft;
		// 
		// itemLabel09
		// 
		this.itemLabel09.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(132480))});
		// itemLabel09 to itemLabel12 share Y argument 220, forming one row.
		this.itemLabel09.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel09.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(671), ConstantProvider.FloatConstantProvider(220));
		this.itemLabel09.Multiline = true;
		this.itemLabel09.Name = StringTable2.StringResolver(132170);
		this.itemLabel09.Padding = new PaddingInfo(2, 7, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel09.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(134), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel09.StylePriority.UseFont = false;
		this.itemLabel09.StylePriority.UsePadding = false;
		this.itemLabel09.StylePriority.UseTextAlignment = false;
		this.itemLabel09.Text = StringTable2.StringResolver(140615);
		this.itemLabel09.TextAlignment = TextAlignment.MiddleRight;
		// 
		// itemLabel10
		// 
		this.itemLabel10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(132288))});
		this.itemLabel10.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(672), ConstantProvider.FloatConstantProvider(220));
		this.itemLabel10.Multiline = true;
		this.itemLabel10.Name = StringTable2.StringResolver(133110);
		this.itemLabel10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel10.StylePriority.UseFont = false;
		this.itemLabel10.StylePriority.UsePadding = false;
		this.itemLabel10.StylePriority.UseTextAlignment = false;
		this.itemLabel10.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel10.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatRateLabels is attached to itemLabel10, itemLabel11 and itemLabel12 and receives
		// each label as sender, so one method serves all three.
		this.itemLabel10.BeforePrint += new BeforePrintEventHandler(this.FormatRateLabels);
		// 
		// itemLabel11
		// 
		this.itemLabel11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(132758))});
		this.itemLabel11.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel11.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(673), ConstantProvider.FloatConstantProvider(220));
		this.itemLabel11.Multiline = true;
		this.itemLabel11.Name = StringTable2.StringResolver(162143);
		this.itemLabel11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel11.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(2), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel11.StylePriority.UseFont = false;
		this.itemLabel11.StylePriority.UsePadding = false;
		this.itemLabel11.StylePriority.UseTextAlignment = false;
		this.itemLabel11.TextAlignment = TextAlignment.MiddleRight;
		// itemLabel11 binds expression 132758 and then runs the shared FormatRateLabels.
		this.itemLabel11.BeforePrint += new BeforePrintEventHandler(this.FormatRateLabels);
		// 
		// itemLabel12
		// 
		this.itemLabel12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(162255)),
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(162024))});
		// itemLabel12 binds key 53935 to 162255 and key 23239 to 162024. itemLabel14, 15 and 16
		// bind 53935 to that same 162255.
		this.itemLabel12.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.itemLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(674), ConstantProvider.FloatConstantProvider(220));
		this.itemLabel12.Multiline = true;
		this.itemLabel12.Name = StringTable2.StringResolver(162768);
		this.itemLabel12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(2), ConstantProvider.FloatConstantProvider(2));
		this.itemLabel12.StylePriority.UseFont = false;
		this.itemLabel12.StylePriority.UsePadding = false;
		this.itemLabel12.StylePriority.UseTextAlignment = false;
		this.itemLabel12.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel12.BeforePrint += new BeforePrintEventHandler(this.FormatRateLabels);
		// 
		// itemLabel13
		// 
		this.itemLabel13.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
		this.itemLabel13.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(675), ConstantProvider.FloatConstantProvider(676));
		this.itemLabel13.Multiline = true;
		this.itemLabel13.Name = StringTable2.StringResolver(162419);
		this.itemLabel13.Padding = new PaddingInfo(2, 7, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel13.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(677), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel13.StylePriority.UseFont = false;
		this.itemLabel13.StylePriority.UsePadding = false;
		this.itemLabel13.StylePriority.UseTextAlignment = false;
		this.itemLabel13.Text = StringTable2.StringResolver(162459);
		this.itemLabel13.TextAlignment = TextAlignment.MiddleRight;
		// 
		// itemLabel14
		// 
		this.itemLabel14.CanGrow = false;
		// itemLabel14, 15 and 16 bind only 53935 to expression 162255 and share
		// FormatAmountLabels.
		this.itemLabel14.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(162255))});
		this.itemLabel14.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel14.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(526), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel14.Name = StringTable2.StringResolver(163081);
		this.itemLabel14.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel14.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel14.StylePriority.UseFont = false;
		this.itemLabel14.StylePriority.UsePadding = false;
		this.itemLabel14.StylePriority.UseTextAlignment = false;
		this.itemLabel14.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel14.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel14.BeforePrint += new BeforePrintEventHandler(this.FormatAmountLabels);
		// 
		// itemLabel15
		// 
		this.itemLabel15.CanGrow = false;
		this.itemLabel15.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(162255))});
		this.itemLabel15.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel15.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(524), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel15.Name = StringTable2.StringResolver(163195);
		this.itemLabel15.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel15.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel15.StylePriority.UseFont = false;
		this.itemLabel15.StylePriority.UsePadding = false;
		this.itemLabel15.StylePriority.UseTextAlignment = false;
		this.itemLabel15.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel15.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel15.BeforePrint += new BeforePrintEventHandler(this.FormatAmountLabels);
		// 
		// itemLabel16
		// 
		this.itemLabel16.CanGrow = false;
		this.itemLabel16.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(162255))});
		this.itemLabel16.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel16.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(503), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel16.Name = StringTable2.StringResolver(163647);
		this.itemLabel16.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel16.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel16.StylePriority.UseFont = false;
		this.itemLabel16.StylePriority.UsePadding = false;
		this.itemLabel16.StylePriority.UseTextAlignment = false;
		this.itemLabel16.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel16.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel16.BeforePrint += new BeforePrintEventHandler(this.FormatAmountLabels);
		// 
		// itemLabel17
		// 
		this.itemLabel17.CanGrow = false;
		// itemLabel17, 18 and 19 bind 53935 to expression 160210, and each has its own handler:
		// FormatLabelFive, FormatLabelFour and FormatLabelThree.
		this.itemLabel17.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(160210))});
		this.itemLabel17.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel17.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(522), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel17.Name = StringTable2.StringResolver(159818);
		this.itemLabel17.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel17.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel17.StylePriority.UseFont = false;
		this.itemLabel17.StylePriority.UsePadding = false;
		this.itemLabel17.StylePriority.UseTextAlignment = false;
		this.itemLabel17.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel17.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel17.BeforePrint += new BeforePrintEventHandler(this.FormatLabelFive);
		// 
		// itemLabel18
		// 
		this.itemLabel18.CanGrow = false;
		// itemLabel18 binds the same expression 160210 as itemLabel17, so FormatLabelFour sees the
		// same bound value that FormatLabelFive does.
		this.itemLabel18.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(160210))});
		this.itemLabel18.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel18.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(523), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel18.Name = StringTable2.StringResolver(151849);
		this.itemLabel18.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel18.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel18.StylePriority.UseFont = false;
		this.itemLabel18.StylePriority.UsePadding = false;
		this.itemLabel18.StylePriority.UseTextAlignment = false;
		this.itemLabel18.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel18.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel18.BeforePrint += new BeforePrintEventHandler(this.FormatLabelFour);
		// 
		// itemLabel19
		// 
		this.itemLabel19.CanGrow = false;
		this.itemLabel19.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(160210))});
		this.itemLabel19.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel19.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(505), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel19.Name = StringTable2.StringResolver(152462);
		this.itemLabel19.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel19.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel19.StylePriority.UseFont = false;
		this.itemLabel19.StylePriority.UsePadding = false;
		this.itemLabel19.StylePriority.UseTextAlignment = false;
		this.itemLabel19.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel19.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel19.BeforePrint += new BeforePrintEventHandler(this.FormatLabelThree);
		// 
		// itemLabel20
		// 
		this.itemLabel20.CanGrow = false;
		// itemLabel20, 21 and 22 bind 53935 to expression 152950, with FormatLabelTwo,
		// FormatLabelOne and FormatDateLabel respectively.
		this.itemLabel20.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(152950))});
		this.itemLabel20.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel20.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(521), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel20.Name = StringTable2.StringResolver(152590);
		this.itemLabel20.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel20.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel20.StylePriority.UseFont = false;
		this.itemLabel20.StylePriority.UsePadding = false;
		this.itemLabel20.StylePriority.UseTextAlignment = false;
		this.itemLabel20.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel20.TextTrimming = StringTrimming.EllipsisCharacter;
		this.itemLabel20.BeforePrint += new BeforePrintEventHandler(this.FormatLabelTwo);
		// 
		// itemLabel21
		// 
		this.itemLabel21.CanGrow = false;
		this.itemLabel21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(152950))});
		this.itemLabel21.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel21.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(519), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel21.Name = StringTable2.StringResolver(153468);
		this.itemLabel21.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel21.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel21.StylePriority.UseFont = false;
		this.itemLabel21.StylePriority.UsePadding = false;
		this.itemLabel21.StylePriority.UseTextAlignment = false;
		this.itemLabel21.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel21.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatLabelOne runs for itemLabel21 at X 519, which matches fieldLabel10 and
		// summaryLabel08.
		this.itemLabel21.BeforePrint += new BeforePrintEventHandler(this.FormatLabelOne);
		// 
		// itemLabel22
		// 
		this.itemLabel22.CanGrow = false;
		this.itemLabel22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(53935), StringTable2.StringResolver(152950))});
		this.itemLabel22.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(9));
		this.itemLabel22.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(501), ConstantProvider.FloatConstantProvider(135));
		this.itemLabel22.Name = StringTable2.StringResolver(149580);
		this.itemLabel22.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.itemLabel22.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(122));
		this.itemLabel22.StylePriority.UseFont = false;
		this.itemLabel22.StylePriority.UsePadding = false;
		this.itemLabel22.StylePriority.UseTextAlignment = false;
		this.itemLabel22.TextAlignment = TextAlignment.MiddleRight;
		this.itemLabel22.TextTrimming = StringTrimming.EllipsisCharacter;
		// FormatDateLabel runs for itemLabel22, the last cell at X 501 under summaryLabel20.
		this.itemLabel22.BeforePrint += new BeforePrintEventHandler(this.FormatDateLabel);
		// 
		// oddRowStyle
		// 
		this.oddRowStyle.BackColor = Color.WhiteSmoke;
		// This Name key is the value of every OddStyleName on the summary cells. The WhiteSmoke
		// set above becomes the odd-row background.
		this.oddRowStyle.Name = StringTable2.StringResolver(83251);
		// The style's padding never reaches the summary cells, because each of them sets
		// UsePadding false and keeps its own.
		this.oddRowStyle.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// 
		// reportHeader
		// 
		this.reportHeader.Controls.AddRange(new XRControl[] {
			this.attachmentLabel03,
			this.logoPicture01});
		// reportHeader prints once at the start of the document, pageHeader at the top of each
		// page, pageFooter at the bottom of each page and reportFooter once at the end. All four
		// use height argument 116.
		this.reportHeader.HeightF = ConstantProvider.FloatConstantProvider(116);
		this.reportHeader.Name = StringTable2.StringResolver(179248);
		// 
		// attachmentLabel03
		// 
		this.attachmentLabel03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		// attachmentLabel03 sets no Font, so it uses the report's default Font. Its rectangle
		// matches logoPicture01's exactly.
		this.attachmentLabel03.Multiline = true;
		this.attachmentLabel03.Name = StringTable2.StringResolver(179310);
		this.attachmentLabel03.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.attachmentLabel03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		this.attachmentLabel03.StylePriority.UseTextAlignment = false;
		// 
		// logoPicture01
		// 
		this.logoPicture01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.logoPicture01.Name = StringTable2.StringResolver(179739);
		this.logoPicture01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		// ZoomImage scales the image to fit the box while keeping its proportions, so a picture of
		// any size fits the shared rectangle.
		this.logoPicture01.Sizing = ImageSizeMode.ZoomImage;
		// 
		// pageHeader
		// 
		this.pageHeader.Controls.AddRange(new XRControl[] {
			this.attachmentLabel04,
			this.logoPicture02});
		// pageHeader repeats reportHeader's label-and-picture layout on every page.
		this.pageHeader.HeightF = ConstantProvider.FloatConstantProvider(116);
		this.pageHeader.Name = StringTable2.StringResolver(176786);
		// 
		// attachmentLabel04
		// 
		this.attachmentLabel04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.attachmentLabel04.Multiline = true;
		this.attachmentLabel04.Name = StringTable2.StringResolver(176861);
		this.attachmentLabel04.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.attachmentLabel04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		this.attachmentLabel04.StylePriority.UseTextAlignment = false;
		// 
		// logoPicture02
		// 
		this.logoPicture02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.logoPicture02.Name = StringTable2.StringResolver(176881);
		this.logoPicture02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		this.logoPicture02.Sizing = ImageSizeMode.ZoomImage;
		// 
		// pageFooter
		// 
		this.pageFooter.Controls.AddRange(new XRControl[] {
			this.attachmentLabel05,
			this.logoPicture03});
		// pageFooter uses the same pair layout at the bottom of every page.
		this.pageFooter.HeightF = ConstantProvider.FloatConstantProvider(116);
		this.pageFooter.Name = StringTable2.StringResolver(177422);
		// 
		// attachmentLabel05
		// 
		this.attachmentLabel05.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.attachmentLabel05.Multiline = true;
		this.attachmentLabel05.Name = StringTable2.StringResolver(177455);
		this.attachmentLabel05.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		// attachmentLabel05 and attachmentLabel06 don't set UseTextAlignment false, unlike
		// attachmentLabel03 and attachmentLabel04.
		this.attachmentLabel05.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		// 
		// logoPicture03
		// 
		this.logoPicture03.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.logoPicture03.Name = StringTable2.StringResolver(174054);
		this.logoPicture03.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		this.logoPicture03.Sizing = ImageSizeMode.ZoomImage;
		// 
		// reportFooter
		// 
		this.reportFooter.Controls.AddRange(new XRControl[] {
			this.attachmentLabel06,
			this.logoPicture04});
		// reportFooter prints once after all other content, with the same pair layout.
		this.reportFooter.HeightF = ConstantProvider.FloatConstantProvider(116);
		this.reportFooter.Name = StringTable2.StringResolver(173615);
		// 
		// attachmentLabel06
		// 
		this.attachmentLabel06.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.attachmentLabel06.Multiline = true;
		this.attachmentLabel06.Name = StringTable2.StringResolver(173647);
		this.attachmentLabel06.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.attachmentLabel06.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		// 
		// logoPicture04
		// 
		this.logoPicture04.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.logoPicture04.Name = StringTable2.StringResolver(170265);
		this.logoPicture04.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
		this.logoPicture04.Sizing = ImageSizeMode.ZoomImage;
		// 
		// companyNameParameter
		// 
		this.companyNameParameter.Description = StringTable2.StringResolver(170330);
		// companyNameParameter's Description and Name use different keys, unlike
		// operationIdParameter.
		this.companyNameParameter.Name = StringTable2.StringResolver(170345);
		// Typed int and sharing ValueInfo key 145592 with operationIdParameter, so both start from
		// the same stored value.
		this.companyNameParameter.Type = typeof(int);
		this.companyNameParameter.ValueInfo = StringTable2.StringResolver(145592);
		// Hidden from the parameter panel like operationIdParameter, so callers must supply it in
		// code.
		this.companyNameParameter.Visible = false;
		// 
		// attachmentReport
		// 
		this.attachmentReport.Bands.AddRange(new Band[] {
			this.attachmentDetailBand});
		// Level 4 prints the attachment section after every other detail report.
		this.attachmentReport.Level = 4;
		this.attachmentReport.Name = StringTable2.StringResolver(170405);
		// 
		// attachmentDetailBand
		// 
		this.attachmentDetailBand.Controls.AddRange(new XRControl[] {
			this.attachmentLabel01,
			this.attachmentLabel02});
		// attachmentDetailBand sets no HeightF, so it keeps the band's default height.
		this.attachmentDetailBand.Name = StringTable2.StringResolver(170164);
		// 
		// attachmentLabel01
		// 
		this.attachmentLabel01.CanGrow = false;
		// attachmentLabel01 uses size argument 257 in bold with a fixed height and ellipsis.
		this.attachmentLabel01.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(257), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(18830), (byte)0)});
		this.attachmentLabel01.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(239), ConstantProvider.FloatConstantProvider(258));
		this.attachmentLabel01.Name = StringTable2.StringResolver(170950);
		this.attachmentLabel01.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.attachmentLabel01.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(246), ConstantProvider.FloatConstantProvider(2));
		this.attachmentLabel01.StylePriority.UseFont = false;
		this.attachmentLabel01.StylePriority.UseTextAlignment = false;
		// Text key 122075 is the same caption key summaryLabel16 uses.
		this.attachmentLabel01.Text = StringTable2.StringResolver(122075);
		this.attachmentLabel01.TextAlignment = TextAlignment.MiddleLeft;
		this.attachmentLabel01.TextTrimming = StringTrimming.EllipsisCharacter;
		// 
		// attachmentLabel02
		// 
		this.attachmentLabel02.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(23254), StringTable2.StringResolver(23239), StringTable2.StringResolver(170669))});
		// attachmentLabel02 binds expression 170669. It leaves CanGrow at its default and, below,
		// sets TextTrimming to None, so long content makes the label taller instead of being cut.
		this.attachmentLabel02.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(259), ConstantProvider.FloatConstantProvider(260));
		this.attachmentLabel02.Multiline = true;
		this.attachmentLabel02.Name = StringTable2.StringResolver(170738);
		this.attachmentLabel02.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.attachmentLabel02.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(261), ConstantProvider.FloatConstantProvider(262));
		this.attachmentLabel02.StylePriority.UseTextAlignment = false;
		this.attachmentLabel02.TextAlignment = TextAlignment.MiddleLeft;
		// TextTrimming None disables ellipsis, so the label relies on growing.
		this.attachmentLabel02.TextTrimming = StringTrimming.None;
		// 
		// attachmentParameter
		// 
		this.attachmentParameter.AllowNull = true;
		// AllowNull, set just above, makes null an accepted value for this parameter.
		this.attachmentParameter.Description = StringTable2.StringResolver(171280);
		this.attachmentParameter.Name = StringTable2.StringResolver(171329);
		// The value is assigned directly from StringTable2, and no Type is set in this method.
		this.attachmentParameter.Value = StringTable2.StringResolver(171501);
		// 
		// LaytimeOperationReport
		// 
		this.Bands.AddRange(new Band[] {
			this.TopMargin,
			this.BottomMargin,
			this.Detail,
			this.headerReport,
			this.voyageReport,
			this.summaryReport,
			this.itemsReport,
			this.reportHeader,
			this.pageHeader,
			this.pageFooter,
			this.reportFooter,
			this.attachmentReport});
		// ComponentStorage keeps objectDataSource among the report's components, so it is saved
		// and loaded with the layout.
		this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
			this.objectDataSource});
		// The report-level DataSource drives the main Detail band, which prints once per record of
		// objectDataSource.
		this.DataSource = this.objectDataSource;
		// Default font for controls that set none, such as attachmentLabel02 to attachmentLabel06.
		// Size argument 28 matches most item labels.
		this.Font = new DXFont(StringTable2.StringResolver(23823), ConstantProvider.FloatConstantProvider(28));
		// DXMargins takes left, right, top and bottom. The top and bottom arguments, 170 and 8,
		// are the ones TopMargin and BottomMargin use.
		this.Margins = new DXMargins(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(270), ConstantProvider.FloatConstantProvider(170), ConstantProvider.FloatConstantProvider(8));
		// Page height and width come from the provider and are set before PaperKind.
		this.PageHeight = ConstantProvider.IntConstantProvider(91);
		this.PageWidth = ConstantProvider.IntConstantProvider(92);
		// PaperKind A4 names the paper size the report is set up for.
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		// Adding the parameters makes them reachable by name from expressions and callers; the
		// array order is the order in which they are listed.
		this.Parameters.AddRange(new Parameter[] {
			this.operationIdParameter,
			this.companyNameParameter,
			this.attachmentParameter});
		// Registering oddRowStyle here is what lets each OddStyleName find the style by name.
		// Leaving it out would drop the odd-row shading.
		this.StyleSheet.AddRange(new XRControlStyle[] {
			this.oddRowStyle});
		// Version records the library version the layout was saved with. The EndInit calls that
		// follow complete the initialization begun before the property blocks.
		this.Version = StringTable2.StringResolver(168824);
		((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}
}
