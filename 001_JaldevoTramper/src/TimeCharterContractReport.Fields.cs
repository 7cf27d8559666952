using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

/// <summary>
/// The designer-generated fields of the report that its other pieces do not declare (the designer
/// part creates and lays them out).
/// </summary>
public partial class TimeCharterContractReport
{
    private XRLabel contractTitleLabel;
    private DetailReportBand laytimeDetailReportBand;
    private DetailBand laytimeDetailBand;
    private XRLabel laytimeValueLabel;
    private XRLabel summaryCaptionLabel1;
    private XRLabel laycanValueLabel;
    private XRLabel summaryCaptionLabel2;
    private XRPanel brokeragePanel;
    private XRControlStyle tableStyle;
    private XRLabel pageFooterLabel;
    private Parameter settingsParameter;
    private XRLabel feesTitleLabel;
}
