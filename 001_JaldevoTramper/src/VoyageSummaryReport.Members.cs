/// <summary>
/// The members the pieces of VoyageSummaryReport call under other names.
/// </summary>
public partial class VoyageSummaryReport
{
    private void InitializeComponent() => BuildLayout();

    /// <summary>
    /// The voyage summary the report prints (as <see cref="VoyageSummary" />).
    /// </summary>
    private Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM ViewModel => VoyageSummary;

    /// <summary>
    /// The rating rows printed (as <see cref="GetCiiItems" /> chooses them).
    /// </summary>
    private System.Collections.Generic.List<Jaldevo.Tramper.Types.Cii.CiiItem> CiiItems => GetCiiItems();

    /// <summary>
    /// The voyage summary the report prints (as <see cref="VoyageSummary" />).
    /// </summary>
    private Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM Data => VoyageSummary;

    /// <summary>
    /// The flag of a port's emission allowance (as <see cref="GetAllowanceImage" /> gives it).
    /// </summary>
    private static DevExpress.XtraPrinting.Drawing.ImageSource GetFlagImage(Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem item) => GetAllowanceImage(item);
}
