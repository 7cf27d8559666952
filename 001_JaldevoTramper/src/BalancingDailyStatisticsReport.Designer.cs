using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using Jaldevo.App.Report;
using System.Globalization;

public partial class BalancingDailyStatisticsReport : DevExpress.XtraReports.UI.XtraReport, IReport
{
    private string BuildReportDateCaption()
    {
        DateTime? НаДату = ReportDates.GetReportDate(ReportDataSource.GetDataSource(this));
        string датаТекст = NullableDateChecker.HasValue(ref НаДату)
            ? string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(232251), (object)ReportDates.GetReportDate(ReportDataSource.GetDataSource(this)))
            : string.Empty;
        return string.Concat(StringTable2.StringResolver(232373), датаТекст);
    }

    private string BuildReportDateNote()
    {
        DateTime? НаДату = ReportDates.GetReportDate(ReportDataSource.GetDataSource(this));
        string датаТекст = NullableDateChecker.HasValue(ref НаДату)
            ? string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(232399), (object)ReportDates.GetReportDate(ReportDataSource.GetDataSource(this)))
            : string.Empty;
        return string.Concat(StringTable2.StringResolver(232445), датаТекст);
    }
}
