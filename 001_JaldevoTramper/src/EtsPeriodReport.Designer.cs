using System.ComponentModel;
using DevExpress.XtraReports.UI;

public partial class EtsPeriodReport
{
    private IContainer components;

    private DetailReportBand detailReport;
}
