using System.ComponentModel;
using DevExpress.XtraReports.UI;

public partial class EtsPeriodReport
{
    private IContainer aojg;

    private DetailReportBand aotz;
}
