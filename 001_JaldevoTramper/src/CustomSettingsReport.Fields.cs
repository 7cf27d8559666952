/// <summary>
/// The controls of CustomSettingsReport that its InitializeComponent builds and no piece declares.
/// </summary>
public partial class CustomSettingsReport
{
    /// <summary>
    /// InitializeComponent places firstDetailLabel1 to 17 in firstDetailBand; labels 4, 5 and 6 run
    /// PrintRate, PrintHours and PrintDuration before printing, 13 to 17 run the integer-value
    /// handlers, and 1 to 14 take oddRowStyle on odd rows.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel1;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel2;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel3;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel4;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel5;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel6;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel7;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel8;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel9;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel10;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel11;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel12;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel13;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel14;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel15;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel16;
    private DevExpress.XtraReports.UI.XRLabel firstDetailLabel17;
    /// <summary>
    /// firstHeaderLabel1 to 20 are fixed-text captions in firstReportHeaderBand, all drawn with
    /// cellStyle.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel1;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel2;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel3;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel4;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel5;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel6;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel7;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel8;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel9;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel10;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel11;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel12;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel13;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel14;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel15;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel16;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel17;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel18;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel19;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel20;
    /// <summary>
    /// The only control in firstReportFooterBand, printed after the last row of the first detail
    /// report.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLine firstFooterLine;
    private DevExpress.XtraReports.UI.XRLine secondDetailLine;
    private DevExpress.XtraReports.UI.XRLabel secondReportHeaderLabel;
    private DevExpress.XtraReports.UI.XRLine secondFooterLine;
    /// <summary>
    /// First cell of the row in fifthDetailBand; its background follows RowBackground, and
    /// PrintOperationCode runs on it before printing.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell secondDetailCell1;
    private DevExpress.XtraReports.UI.XRLabel thirdReportHeaderLabel;
    private DevExpress.XtraReports.UI.XRLine thirdFooterLine;
    /// <summary>
    /// Hidden int parameter with a default of 0, added to the report's parameters.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter displayHistoryParameter;
    /// <summary>
    /// Gray fill with top and bottom borders; header labels and header table rows refer to it by
    /// style name.
    /// </summary>
    private DevExpress.XtraReports.UI.XRControlStyle cellStyle;
    /// <summary>
    /// WhiteSmoke fill for the odd rows of the first detail labels and of both detail table rows.
    /// </summary>
    private DevExpress.XtraReports.UI.XRControlStyle oddRowStyle;
    /// <summary>
    /// Holds captionLabel1 and logoPictureBox1, printed once at the start of the report.
    /// </summary>
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
    /// <summary>
    /// Holds captionLabel3 and logoPictureBox4, repeated at the bottom of each page.
    /// </summary>
    private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
    private DevExpress.Drawing.DXFont Font;

    /// <summary>
    /// Whether the report's settings are other than the ones the group holds.
    /// </summary>
    public bool IsSettingsChanged => !ReferenceEquals(settings, laytimeOperation?.ReportSettings);

    /// <summary>
    /// The report's print settings, by the name its pieces use.
    /// </summary>
    public Jaldevo.App.Data.CustomReportSettings Setting
    {
        // Reads and writes go straight to Settings, so both names always see one value.
        get => Settings;
        set => Settings = value;
    }

    /// <summary>
    /// The text printed in place of the values of a line that is not a main line.
    /// </summary>
    public string DefaultLaytimeStatementWords { get; set; }

    /// <summary>
    /// The copy of the group that the report prints, with its own list of lines.
    /// </summary>
    private static Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM CreateReportGroup(Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM group)
    {
        // Items is copied into a new ObservableCollection, so adding or removing lines on the copy
        // leaves the group's list alone, while the lines themselves and the other values stay
        // shared; the group and its Items must not be null.
        return new Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM
        {
            IsStaggering = group.IsStaggering,
            IsLoading = group.IsLoading,
            SelectedPortKey = group.SelectedPortKey,
            ReportSettings = group.ReportSettings,
            Company = group.Company,
            Operation = group.Operation,
            Items = new System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem>(group.Items),
        };
    }

    /// <summary>
    /// PrintSecondValue to PrintFifthValue are wired to firstDetailLabel14 to 17 and pass the label
    /// that raised the event, with its args, to PrintIntValue, which firstDetailLabel13 uses
    /// directly, so all five columns print the same way.
    /// </summary>
    private void PrintSecondValue(object sender, System.ComponentModel.CancelEventArgs e) => PrintIntValue(sender, e);

    private void PrintThirdValue(object sender, System.ComponentModel.CancelEventArgs e) => PrintIntValue(sender, e);

    private void PrintFourthValue(object sender, System.ComponentModel.CancelEventArgs e) => PrintIntValue(sender, e);

    private void PrintFifthValue(object sender, System.ComponentModel.CancelEventArgs e) => PrintIntValue(sender, e);
}
