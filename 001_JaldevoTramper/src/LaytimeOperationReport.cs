/*
 * Builds a printable DevExpress report for one laytime operation view model and binds its object
 * data source to that model. The constructor runs BuildLayout, binds the data source, copies
 * laytime, number-format and personal options into fields and report parameters, then records the
 * page margins and listens for margin changes. The Group Format handlers each take a label as
 * sender, read either a fractional day count or a row index from its Tag, and rewrite its Text,
 * and usually its Tag, as day, hour or minute figures or as blanks. The Items property is rebuilt
 * from the laytime's actual items each time it is read.
 */
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;


using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using System.Text;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.App.Data;
using System.Collections.ObjectModel;

public partial class LaytimeOperationReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// The single view model every binding and option lookup reads from. It is assigned once in the
    /// constructor, before SetOption, which dereferences it.
    /// </summary>
    Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM laytimeOperation;

    /// <summary>
    /// Both flags are copied from LaytimeOptions in SetOption at construction, so option changes
    /// made later are not seen by this report.
    /// </summary>
    bool showRelatedMessages;
    bool showChildOperations;
    /// <summary>
    /// Laytime company code captured in SetOption and compared with Company by HasCompanyCode.
    /// </summary>
    string companyCode;

    private System.ComponentModel.IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    private DetailReportBand headerReport;
    private DetailBand headerDetailBand;
    private XRLabel headerLabel01;
    private XRLabel headerLabel02;
    private XRLabel headerLabel03;
    private XRLabel headerLabel04;
    private XRPageInfo pageInfo;
    private XRLabel headerLabel05;
    private XRLabel headerLabel06;
    private XRLabel headerLabel07;
    private XRLabel headerLabel08;
    private XRLabel headerLabel09;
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
    private XRLabel headerLabel21;
    private XRLabel headerLabel22;
    private XRLabel headerLabel23;
    private XRLabel headerLabel24;
    private XRLabel headerLabel25;
    private XRLabel headerLabel26;
    private XRLabel headerLabel27;
    private XRLabel headerLabel28;
    private DetailReportBand voyageReport;
    private DetailBand voyageDetailBand;
    private XRLabel voyageLabel01;
    private XRLabel voyageLabel02;
    private XRLabel voyageLabel03;
    private XRLabel voyageLabel04;
    private XRLabel voyageLabel05;
    private XRLabel voyageLabel06;
    private XRLabel voyageLabel07;
    private XRLabel voyageLabel08;
    private XRLabel voyageLabel09;
    private XRLabel voyageLabel10;
    private XRLabel portNameLabel;
    private XRLabel voyageLabel12;
    private DetailReportBand summaryReport;
    private DetailBand summaryDetailBand;
    private ReportHeaderBand summaryReportHeader;
    private XRLabel summaryLabel01;
    private XRLabel summaryLabel02;
    private XRLabel summaryLabel03;
    private XRLabel summaryLabel04;
    private XRLabel summaryLabel05;
    private XRLabel summaryLabel06;
    private XRLabel summaryLabel07;
    private XRLabel summaryLabel08;
    private XRLabel summaryLabel09;
    private XRLabel summaryLabel10;
    private XRLabel summaryLabel11;
    private XRLabel summaryLabel12;
    private XRLabel summaryLabel13;
    private XRLabel summaryLabel14;
    private XRLabel summaryLabel15;
    private XRLabel summaryLabel16;
    private XRLabel summaryLabel17;
    private XRLabel summaryLabel18;
    private XRLabel summaryLabel19;
    private XRLabel summaryLabel20;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource;
    private DevExpress.XtraReports.Parameters.Parameter operationIdParameter;
    private XRLabel fieldLabel01;
    private XRLabel fieldLabel02;
    private XRLabel fieldLabel03;
    private XRLabel fieldLabel04;
    private XRLabel fieldLabel05;
    private XRLabel fieldLabel06;
    private XRLabel fieldLabel07;
    private XRLabel fieldLabel08;
    private XRLabel fieldLabel09;
    private XRLabel fieldLabel10;
    private XRLabel fieldLabel11;
    private XRLabel fieldLabel12;
    private XRLabel fieldLabel13;
    private XRLabel fieldLabel14;
    private XRLabel fieldLabel15;
    private XRLabel fieldLabel16;
    private XRLabel fieldLabel17;
    private DetailReportBand itemsReport;
    private DetailBand itemsDetailBand;
    private XRLabel itemLabel01;
    private XRLabel itemLabel02;
    private XRLabel itemLabel03;
    private XRLabel itemLabel04;
    private XRLabel itemLabel05;
    private XRLabel itemLabel06;
    private XRLabel itemLabel07;
    private XRLabel itemLabel08;
    private XRLabel itemLabel09;
    private XRLabel itemLabel10;
    private XRLabel itemLabel11;
    private XRLabel itemLabel12;
    private XRLabel itemLabel13;
    private XRLabel itemLabel14;
    private XRLabel itemLabel15;
    private XRLabel itemLabel16;
    private XRLabel itemLabel17;
    private XRLabel itemLabel18;
    private XRLabel itemLabel19;
    private XRLabel itemLabel20;
    private XRLabel itemLabel21;
    private XRLabel itemLabel22;
    private ReportFooterBand itemsReportFooter;
    private XRLine line01;
    private XRLine line02;
    private XRPanel contentPanel01;
    private XRPanel contentPanel02;
    private XRPanel contentPanel03;
    private XRPanel contentPanel04;
    private XRPanel contentPanel05;
    private XRControlStyle controlStyle;
    private ReportHeaderBand reportHeader;
    private PageHeaderBand pageHeader;
    private PageFooterBand pageFooter;
    private ReportFooterBand reportFooter;
    private XRPictureBox logoPicture01;
    private XRPictureBox logoPicture02;
    private XRPictureBox logoPicture03;
    private XRPictureBox logoPicture04;
    private DevExpress.XtraReports.Parameters.Parameter companyNameParameter;
    private XRLabel titleLabel01;
    private XRLabel titleLabel02;
    private DetailReportBand attachmentReport;
    private DetailBand attachmentDetailBand;
    private XRLabel attachmentLabel01;
    private XRLabel attachmentLabel02;
    private DevExpress.XtraReports.Parameters.Parameter reportTitleParameter;
    private XRLabel attachmentLabel03;
    private XRLabel attachmentLabel04;
    private XRLabel attachmentLabel05;
    private XRLabel attachmentLabel06;

    /// <summary>
    /// Re-evaluated on every read, so FormatIntegerLabel checks row indexes against the current
    /// ActualItems count. It needs Operation.Voyage.Laytime to be non-null.
    /// </summary>
    ObservableCollection<LaytimeOperationActualItem> Items { get { return laytimeOperation.Operation.Voyage.Laytime.ActualItems.ToObservableCollection(); } }

    private OptionSettings OptionManager
    {
        get { return OptionSettings.Instance; }
    }

    /// <summary>
    /// The constructor starts this as NoneCustomReportSettings.Instance, so it is not null unless a
    /// caller assigns null through Settings.
    /// </summary>
    private Jaldevo.App.Data.CustomReportSettings settings;
    public Jaldevo.App.Data.CustomReportSettings Settings
    {
        get { return settings; }
        set { settings = value; }
    }

    /// <summary>
    /// Captured from PrintingSystem page settings in the constructor. Only this class can replace
    /// it.
    /// </summary>
    private System.Drawing.Printing.Margins pageMargins;
    public Margins PageMargins
    {
        get { return pageMargins; }
        private set { pageMargins = value; }
    }

    private string company;
    public string Company
    {
        get { return company; }
        set { company = value; }
    }

    public string ReportTitle
    {
        // Returns null when the parameter holds anything other than a string.
        get { return reportTitleParameter.Value as string; }
        set { reportTitleParameter.Value = value; }
    }

    public bool HasCompanyCode
    {
        // Ordinal equality of the laytime company code with the resolved Company. Two null values
        // also count as equal.
        get { return string.Equals(companyCode, Company); }
    }

    public LaytimeOperationReport(Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM operation)
    {
        settings = NoneCustomReportSettings.Instance;
        BuildLayout();
        // An operation that has an Owner is wrapped in a new view model created with this report.
        // An operation without one is used as passed.
        laytimeOperation = operation.Owner != null ? new LaytimeOperationVM(this, operation) : operation;

        objectDataSource.DataSource = laytimeOperation;
        // SetOption must follow the assignment above because it reads laytimeOperation.
        // ApplyPersonalOptions sets the Company value that HasCompanyCode compares.
        SetOption();
        ApplyPersonalOptions(laytimeOperation, OptionManager.PersonalOptions);
        PageMargins = PrintingSystem.PageSettings.Margins;
        PrintingSystem.AfterMarginsChange += new MarginsChangeEventHandler(ApplyMarginChange);
    }

    private void SetOption()
    {
        showRelatedMessages = OptionManager.LaytimeOptions.ShowRelatedMessages;
        showChildOperations = OptionManager.LaytimeOptions.ShowChildOperations;
        StringBuilder sr = new StringBuilder();
        // Repeats '0' DecimalDigits times; for example, 2 digits gives "00" and 0 digits gives an
        // empty builder.
        sr.Append('0', OptionManager.NumberFormat.DecimalDigits);
        operationIdParameter.Value = string.Format("", sr);
        companyCode = laytimeOperation.Operation.Voyage.Laytime.CompanyCode;
        ApplyCompanyCode(companyCode);
        // The company name parameter always takes the laytime's company, even when
        // ApplyPersonalOptions falls back to the personal one for Company.
        companyNameParameter.Value = laytimeOperation.Operation.Voyage.Laytime.Company.Name;
    }

    private void ApplyPersonalOptions(Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM operation, PersonalOptions option)
    {
        DisplayName = operation.ReportName;
        // If the operation's company name is null or empty, the personal options company name is
        // used instead.
        Company = string.IsNullOrEmpty(operation.Company.Name) ? option.Company.Name : operation.Company.Name;
    }

    #region Group Format
    /// <summary>
    /// Renders a Tag holding fractional days as two-digit days:hours:minutes, ignoring seconds. For
    /// example, 1.5 becomes "01:12:00" and 0.26 becomes "00:06:14". Days above 99 print with three
    /// or more digits. Any other Tag leaves the label unchanged.
    /// </summary>
    private void FormatValueLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (label.Tag is Double)
        {
            TimeSpan s = TimeSpan.FromDays((Double)label.Tag);
            String format = string.Format("{0:00}:{1:00}:{2:00}"
                , s.Days, s.Hours, s.Minutes);
            label.Text = format;
            // With a string in Tag, a second call on the same label skips formatting because Tag
            // is no longer a Double.
            label.Tag = format;
        }
    }

    /// <summary>
    /// Acts only on labels whose Tag is an Int32 row index strictly between the first and the last
    /// item. With 5 items, indexes 1 to 3 are rewritten while 0 and 4 keep their text. With fewer
    /// than 3 items no index qualifies.
    /// </summary>
    private void FormatIntegerLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (!(label.Tag is Int32))
            return;

        int index = (Int32)label.Tag;
        if (index <= 0)
            return;
        if (index >= Items.Count - 1)
            return;

        // Text and Tag are set to the same value, so Tag mirrors what is printed.
        string text = string.Equals(label.Text, "") ? label.Text : "";
        label.Text = text;
        label.Tag = text;
    }

    /// <summary>
    /// Prints only the whole-day component of a fractional-day Tag through SetLabelNumber; for
    /// example, 2.75 gives 2. Any non-Double Tag, including null, blanks both Text and Tag.
    /// </summary>
    private void FormatDurationLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (label.Tag is Double)
        {
            TimeSpan s = TimeSpan.FromDays((Double)label.Tag);
            SetLabelNumber(label, s.Days);
        }
        else
        {
            label.Text = null;
            label.Tag = null;
        }
    }

    /// <summary>
    /// Prints the hour component, 0 to 23 rather than total hours, so 2.75 days gives 18. A
    /// non-Double Tag blanks the label.
    /// </summary>
    private void FormatRateLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (label.Tag is Double)
        {
            TimeSpan s = TimeSpan.FromDays((Double)label.Tag);
            SetLabelNumber(label, s.Hours);
        }
        else
        {
            label.Text = null;
            label.Tag = null;
        }
    }

    /// <summary>
    /// Prints the minute component, 0 to 59, so 0.51 days (12 h 14.4 min) gives 14. A non-Double
    /// Tag blanks the label.
    /// </summary>
    private void FormatAmountLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (label.Tag is Double)
        {
            TimeSpan s = TimeSpan.FromDays((Double)label.Tag);
            SetLabelNumber(label, s.Minutes);
        }
        else
        {
            label.Text = null;
            label.Tag = null;
        }
    }

    /// <summary>
    /// Computes the same day component as FormatDurationLabel, but a non-Double Tag leaves the
    /// label as it was instead of blanking it.
    /// </summary>
    private void FormatDateLabel(object sender, CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label == null)
            return;

        if (label.Tag is Double)
        {
            TimeSpan s = TimeSpan.FromDays((Double)label.Tag);
            SetLabelNumber(label, s.Days);
        }
    }
    #endregion
}
