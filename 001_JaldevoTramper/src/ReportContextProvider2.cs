using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

public static class ReportContextProvider2
{
    /// <summary>
    /// The option settings a report prints with: the signed-in user's.
    /// </summary>
    public static OptionSettings bqwl(XtraReport report)
    {
        return OptionManagerProvider.GetOptionManager();
    }
}
