/*
 * Builds a DevExpress laytime report from a LaytimeOperationGroupVM and fills its cells when they
 * print. The constructor binds the group to the object data source. It then reads cargo option
 * flags and the apply-state level, and copies the group's report settings and company name. It
 * also records the printing system's margins and subscribes to margin changes. Each print handler
 * reads a value from the control's Tag: a duration in days, or an index into Items. It writes
 * formatted text into both the styled text and NullValueText, so the text also shows when the
 * bound value is null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Text;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using Jaldevo.App.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Laytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;

public partial class CustomSettingsReport : XtraReport, ICustomSettingReport, IReport {
    /// <summary>
    /// The group the report is bound to, set once in the constructor; Items and the port and
    /// line-type handlers read through it.
    /// </summary>
    private LaytimeOperationGroupVM laytimeOperation;
    /// <summary>
    /// Cargo option flags cached by SetOption, so PrintOperationCode passes the same values to
    /// PortFormatter for every row.
    /// </summary>
    private bool isPersonalOption;
    private bool isSecondaryOption;
    /// <summary>
    /// Upper-cased Operation of the bound group, set by SetOption; it also becomes the report's
    /// DisplayName.
    /// </summary>
    private string operationCode;
    private CustomReportSettings settings = new();
    private Margins pageMargins;
    private string company;
    private IContainer components;
    private ObjectDataSource objectDataSource;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    private DetailReportBand firstDetailReportBand;
    private DetailBand firstDetailBand;
    private XRLabel detailLabel1;
    private XRLabel detailLabel2;
    private XRLabel detailLabel3;
    private XRLabel detailLabel4;
    private XRLabel detailLabel5;
    private XRLabel detailLabel6;
    private XRLabel detailLabel7;
    private XRLabel detailLabel8;
    private XRLabel detailLabel9;
    private XRLabel detailLabel10;
    private XRLabel detailLabel11;
    private XRLabel detailLabel12;
    private XRLabel detailLabel13;
    private XRLabel detailLabel14;
    private XRLabel detailLabel15;
    private XRLabel detailLabel16;
    private XRLabel detailLabel17;
    private ReportHeaderBand firstReportHeaderBand;
    private XRLabel headerLabel1;
    private XRLabel headerLabel2;
    private XRLabel headerLabel3;
    private XRLabel headerLabel4;
    private XRLabel headerLabel5;
    private XRLabel headerLabel6;
    private XRLabel headerLabel7;
    private XRLabel headerLabel8;
    private XRLabel headerLabel9;
    private XRLabel headerLabel10;
    private XRLabel headerLabel11;
    private XRLabel headerLabel12;
    private XRLabel headerLabel13;
    private XRLabel headerLabel14;
    private XRLabel headerLabel15;
    private XRLabel headerLabel16;
    private XRLabel headerLabel17;
    private XRLabel headerLabel18;
    private XRLabel headerLabel19;
    private XRLabel headerLabel20;
    private DetailReportBand secondDetailReportBand;
    private DetailBand secondDetailBand;
    private XRLabel secondDetailLabel1;
    private XRLabel secondDetailLabel2;
    private XRLabel secondDetailLabel3;
    private XRLabel secondDetailLabel4;
    private XRLabel secondDetailLabel5;
    private XRLabel secondDetailLabel6;
    private XRLabel secondDetailLabel7;
    private XRLabel dateLabel;
    private XRLabel periodLabel;
    private XRLabel secondDetailLabel8;
    private XRLabel totalLabel;
    private XRLabel noteLabel;
    private XRLabel secondDetailLabel9;
    private XRLabel secondDetailLabel10;
    private XRLabel secondDetailLabel11;
    private XRLabel secondDetailLabel12;
    private XRLabel secondDetailLabel13;
    private XRLabel secondDetailLabel14;
    private XRLabel secondDetailLabel15;
    private XRLabel secondDetailLabel16;
    private XRLabel secondDetailLabel17;
    private XRLabel secondDetailLabel18;
    private XRLabel secondDetailLabel19;
    private XRPageInfo pageInfoLabel;
    private XRLabel secondDetailLabel20;
    private XRLabel secondDetailLabel21;
    private XRLabel secondDetailLabel22;
    private XRLabel secondDetailLabel23;
    private DetailReportBand thirdDetailReportBand;
    private DetailBand thirdDetailBand;
    private XRLabel thirdDetailLabel1;
    private XRLabel thirdDetailLabel2;
    private XRLabel thirdDetailLabel3;
    private XRLabel thirdDetailLabel4;
    private XRLabel thirdDetailLabel5;
    private XRLabel thirdDetailLabel6;
    private XRLabel thirdDetailLabel7;
    private XRLabel thirdDetailLabel8;
    private XRLabel thirdDetailLabel9;
    private XRLabel thirdDetailLabel10;
    private DetailReportBand fourthDetailReportBand;
    private DetailBand fourthDetailBand;
    private XRTable firstDetailTable;
    private XRTableRow firstDetailRow;
    private XRTableCell firstDetailCell1;
    private XRTableCell firstDetailCell2;
    private XRTableCell firstDetailCell3;
    private XRTableCell firstDetailCell4;
    private XRTableCell firstDetailCell5;
    private XRTableCell firstDetailCell6;
    private XRTableCell firstDetailCell7;
    private ReportHeaderBand secondReportHeaderBand;
    private XRTable secondReportHeaderTable;
    private XRTableRow secondReportHeaderRow;
    private XRTableCell secondReportHeaderCell1;
    private XRTableCell secondReportHeaderCell2;
    private XRTableCell secondReportHeaderCell3;
    private XRTableCell secondReportHeaderCell4;
    private XRTableCell secondReportHeaderCell5;
    private XRTableCell secondReportHeaderCell6;
    private XRLabel fourthDetailLabel;
    private DetailReportBand fifthDetailReportBand;
    private DetailBand fifthDetailBand;
    private XRTable secondDetailTable;
    private XRTableRow secondDetailRow;
    private XRTableCell portCell;
    private XRTableCell secondDetailCell2;
    private XRTableCell secondDetailCell3;
    private XRTableCell secondDetailCell4;
    private XRTableCell secondDetailCell5;
    private XRTableCell secondDetailCell6;
    private ReportHeaderBand thirdReportHeaderBand;
    private XRTable thirdReportHeaderTable;
    private XRTableRow thirdReportHeaderRow;
    private XRTableCell thirdReportHeaderCell1;
    private XRTableCell thirdReportHeaderCell2;
    private XRTableCell thirdReportHeaderCell3;
    private XRTableCell thirdReportHeaderCell4;
    private XRTableCell thirdReportHeaderCell5;
    private XRTableCell thirdReportHeaderCell6;
    private Parameter summaryParameter;
    private ReportFooterBand firstReportFooterBand;
    private XRLine line1;
    private ReportFooterBand secondReportFooterBand;
    private XRLine line2;
    private ReportFooterBand thirdReportFooterBand;
    private XRLine line3;
    private XRLine line4;
    private DetailReportBand sixthDetailReportBand;
    private DetailBand sixthDetailBand;
    private XRLabel sixthDetailLabel1;
    private XRLabel sixthDetailLabel2;
    private XRLabel sixthDetailLabel3;
    private XRLabel sixthDetailLabel4;
    private XRLabel sixthDetailLabel5;
    private XRLabel sixthDetailLabel6;
    private XRControlStyle controlStyle1;
    private XRControlStyle controlStyle2;
    private ReportHeaderBand mainReportHeaderBand;
    private PageHeaderBand pageHeader;
    private PageFooterBand pageFooter;
    private ReportFooterBand mainReportFooterBand;
    private XRPictureBox logoPictureBox1;
    private XRPictureBox logoPictureBox2;
    private XRPictureBox logoPictureBox3;
    private XRPictureBox logoPictureBox4;
    private DetailReportBand seventhDetailReportBand;
    private DetailBand seventhDetailBand;
    private XRLabel seventhDetailLabel1;
    private XRLabel seventhDetailLabel2;
    private Parameter titleParameter;
    private XRLabel captionLabel1;
    private XRLabel captionLabel2;
    private XRLabel captionLabel3;
    private XRLabel captionLabel4;

    /// <summary>
    /// Reads straight through laytimeOperation, so it is only usable after the constructor has
    /// assigned that field.
    /// </summary>
    private ObservableCollection<LaytimeOperationActualItem> Items => laytimeOperation.Items;

    /// <summary>
    /// Asks the provider again on every access rather than caching the result.
    /// </summary>
    private OptionSettings OptionManager => OptionManagerProvider.GetOptionManager();

    public CustomReportSettings Settings {
        get => settings;
        set => settings = value;
    }

    /// <summary>
    /// Get current report's margin
    /// </summary>
    public Margins PageMargins {
        // Captured from PrintingSystem.PageSettings at the end of the constructor; the setter is
        // private, so outside code can only read it.
        get => pageMargins;
        private set => pageMargins = value;
    }

    public string Company {
        get => company;
        set => company = value;
    }

    public string ReportTitle {
        // Yields null when the parameter holds anything other than a string.
        get => titleParameter.Value as string;
        set => titleParameter.Value = value;
    }

    /// <summary>
    /// Compares the upper-cased operation code with the report's Name through EqualsIc.
    /// </summary>
    public bool HasOperationCode => operationCode.EqualsIc(Name);

    public CustomSettingsReport(LaytimeOperationGroupVM vm) {
        // Must run first, because the data source, the parameters and the labels used below are
        // created here.
        InitializeComponent();
        // A group whose Items is null is used as given; any other group goes through
        // CreateReportGroup before binding.
        laytimeOperation = vm.Items == null ? vm : CreateReportGroup(vm);
        objectDataSource.DataSource = laytimeOperation;
        // Reads laytimeOperation.Operation, so the field must already be set; a null Operation
        // throws at ToUpper.
        SetOption();
        // Runs after binding, so Settings and Company come from the same group the report prints.
        OnMarginsChanged(laytimeOperation, OptionManager.PersonalOptions);
        PageMargins = PrintingSystem.PageSettings.Margins;
        // The margins are recorded before this subscription, so PageMargins holds the initial page
        // settings from the start.
        PrintingSystem.AfterMarginsChange += ApplyMarginChange;
    }

    private void SetOption() {
        isPersonalOption = OptionManager.Cargo.IsPersonalOption;
        isSecondaryOption = OptionManager.Cargo.IsSecondaryOption;
        var sb = new StringBuilder();
        // Writes one space per apply-state level; for example, level 3 gives "   " as the summary
        // parameter. A negative level makes Append throw ArgumentOutOfRangeException.
        sb.Append(' ', OptionManager.ApplyState.Level);
        summaryParameter.Value = string.Format("{0}", sb);
        operationCode = laytimeOperation.Operation.ToUpper();
        DisplayName = operationCode;
    }

    private void OnMarginsChanged(LaytimeOperationGroupVM group, PersonalOptions option) {
        Settings = group.ReportSettings;
        // Uses the group's own company name; if that is null or empty, it falls back to the
        // personal options' company name.
        Company = string.IsNullOrEmpty(group.Company.Name) ? option.Company.Name : group.Company.Name;
    }

    /// <summary>
    /// Turns a Tag holding a duration in days into "Nd Nh Nm"; a label whose Tag is not a double
    /// keeps its bound text.
    /// </summary>
    private void FormatTimeValue(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label) {
            return;
        }
        if (label.Tag is not double duration) {
            return;
        }
        // For example, 1.5 days gives a TimeSpan of 1 day 12 hours, which prints "1d 12h 0m". The
        // cast truncates TotalDays toward zero.
        var ts = TimeSpan.FromDays(duration);
        var text = $"{(int) ts.TotalDays}d {ts.Hours}h {ts.Minutes}m";
        label.SetStyledText(text);
        label.NullValueText = text;
    }

    /// <summary>
    /// The Tag holds a row index into Items, not a printed value.
    /// </summary>
    private void PrintIntValue(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label || label.Tag is not int index) {
            return;
        }

        // Main-line rows, and the case where Items is missing or empty, keep their bound text. The index is
        // assumed to be within Items once the list is not empty.
        if (!HasItems() || (!string.IsNullOrEmpty(Items[index].LineType) && Items[index].LineType.EqualsIc(LaytimeReportHeaderItemType.MAIN_LINE.ToString()))) {
            return;
        }

        // A label whose text is exactly "-" keeps it; any other text is replaced by
        // DefaultLaytimeStatementWords.
        var text = label.Text.EqualsIc("-") ? label.Text : DefaultLaytimeStatementWords;
        label.SetStyledText(text);
        label.NullValueText = text;
    }

    /// <summary>
    /// Always writes to portCell, whatever the sender, using the row index kept in portCell's Tag.
    /// </summary>
    private void PrintOperationCode(object sender, CancelEventArgs e) {
        if (portCell.Tag is not int index || !HasItems()) {
            return;
        }
        // Formats the row's port with the two option flags cached by SetOption; the index is taken
        // to be within Items.
        portCell.SetStyledText(PortFormatter.Format(laytimeOperation.Items[index].Port, isPersonalOption, isSecondaryOption));
    }

    /// <summary>
    /// False both for a null list and for an empty one, so callers can index Items only after this
    /// passes.
    /// </summary>
    private bool HasItems() {
        return Items != null && Items.Count > 0;
    }

    /// <summary>
    /// Prints only the whole-day component of a duration in days. A label without a double Tag is
    /// blanked rather than left with its bound text.
    /// </summary>
    private void PrintDuration(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label) {
            return;
        }
        if (label.Tag is not double duration) {
            label.SetStyledText(null);
            label.NullValueText = null;
            return;
        }
        var ts = TimeSpan.FromDays(duration);
        // TimeSpan.Days is the day part, not the total; 2.75 days is 2 days 18 hours, so this
        // prints 2. Negative durations give a negative count.
        var days = ts.Days;
        SetLabelValue(label, days);
    }

    private void PrintHours(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label) {
            return;
        }
        if (label.Tag is not double duration) {
            label.SetStyledText(null);
            label.NullValueText = null;
            return;
        }
        var ts = TimeSpan.FromDays(duration);
        // The hour part within the day, from 0 to 23; 2.75 days prints 18.
        var hours = ts.Hours;
        SetLabelValue(label, hours);
    }

    /// <summary>
    /// Despite the name, this prints the minute part of a duration in days, and it blanks the label
    /// when the Tag is not a double.
    /// </summary>
    private void PrintRate(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label) {
            return;
        }
        if (label.Tag is not double duration) {
            label.SetStyledText(null);
            label.NullValueText = null;
            return;
        }
        var ts = TimeSpan.FromDays(duration);
        // The minute part within the hour; 0.01 days is 14.4 minutes, so this prints 14.
        var minutes = ts.Minutes;
        SetLabelValue(label, minutes);
    }

    /// <summary>
    /// Same day-part output as PrintDuration, but a label without a double Tag keeps its bound text
    /// instead of being cleared.
    /// </summary>
    private void PrintTotal(object sender, CancelEventArgs e) {
        if (sender is not XRLabel label || label.Tag is not double duration) {
            return;
        }
        var ts = TimeSpan.FromDays(duration);
        var days = ts.Days;
        SetLabelValue(label, days);
    }
}
