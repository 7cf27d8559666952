/*
 * Provides value helpers for the time charter report: formatting optional numbers for display, and
 * looking up a bunker expense through the time charter view model.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Extension.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using Jaldevo.Tramper.Extension.Model;
using Jaldevo.Tramper.Extension.Model.Seavessel;
using Jaldevo.Tramper.Extension.Model.Estimation;
using DevExpress.XtraReports.Native;
using Jaldevo.Model;
using Jaldevo.Tramper.Types.Bunker;
using DevExpress.XtraReports.Data;
using Jaldevo.Types;
using Jaldevo.Tramper.Enum.Estimation;
using Jaldevo.Tramper.Properties;
using DevExpress.XtraReports.UI.PivotGrid;
using Jaldevo.Tramper.Types;
using DevExpress.XtraReports.Parameters;
using DevExpress.Data;
using Jaldevo.Tramper.Extension;
using Jaldevo.Tramper.Extension.Extension;

public partial class TimeCharterReport4 : XtraReport, IReport
{
    /// <summary>
    /// Returns null for a missing value so the report shows nothing rather than zero.
    /// </summary>
    internal static string FormatOptionalValue(double? val)
    {
        // The pattern adds group separators and up to four decimals, dropping trailing zeros; for
        // example, 1234.5 formats as "1,234.5" under a culture using commas.
        return val != null ? string.Format("{0:#,0.####}", val, Math.Round(val.Value)) : null;
    }

    private BunkerExpense GetBunkerExpense(BunkerType type)
    {
        // The transaction is fetched again on each call rather than cached.
        var txn = this.timeCharterVm.GetHandle().GetTransaction();
        return txn.GetBunkerExpense(type);
    }
}
