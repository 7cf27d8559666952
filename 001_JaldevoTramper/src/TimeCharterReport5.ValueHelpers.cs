/*
 * Formats nullable numbers as report text and looks up the bunker expense for a fuel type in the
 * time charter's base cargo.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;

public partial class TimeCharterReport5 : XtraReport, IReport
{
    internal static string FormatOptionalDouble(double? n)
    {
        // A null input gives null, not an empty string.
        if (n == null) return null;
        return n.Value.ToString("N" + n.Value.MinDecimalPoint());
    }

    private BunkerExpense GetBunkerExpense(BunkerType fType)
    {
        return timeCharter.BaseCargo.GetBunker(fType);
    }
}
