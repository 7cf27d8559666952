using System;
using Jaldevo.Tramper.ViewModel.Balancing;

/// <summary>
/// The date a report's data is for.
/// </summary>
public static class ReportDates
{
    public static DateTime? GetReportDate(object dataSource) => (dataSource as BalancingDailyStatisticsVM)?.Date;
}
