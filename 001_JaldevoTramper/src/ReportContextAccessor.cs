using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

public static class ReportContextAccessor
{
    /// <summary>
    /// The option settings a report prints with: the signed-in user's.
    /// </summary>
    public static OptionSettings GetContext(XtraReport report)
    {
        return OptionManagerProvider.GetOptionManager();
    }
}
