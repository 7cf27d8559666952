/*
 * Prints a time charter contract as a DevExpress report and carries its own page margins, custom
 * header and footer settings and company name. BeforePrint handlers fill cells while the document
 * is generated: port labels are formatted from the port held in their Tag, and brokerage cells get
 * the contract parameter's value multiplied by each brokerage row's rate. Margin changes made in
 * the designer or preview are mirrored into PageMargins, which Clone reads when it builds a copy.
 * BuildSettings applies the settings to the bands and must run after Settings has been assigned,
 * because it regenerates the document at the end.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using System.Drawing.Printing;

using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Types;

public partial class TimeCharterContractReport : DevExpress.XtraReports.UI.XtraReport, ICustomSettingReport, IReport
{
    #region Field

    /// <summary>
    /// Passed to PortFormatter.Format together with showChartererAddress whenever a port label
    /// prints.
    /// </summary>
    private bool showPortCountry;
    private bool showChartererAddress;
    /// <summary>
    /// Passed unchanged to the constructor in Clone, so a copy keeps the same layout choice.
    /// </summary>
    private bool useCustomLayout;
    /// <summary>
    /// Reused by Clone to build the copy from the same contract data.
    /// </summary>
    private TimeCharterContractVM contractViewModel;
    private CustomReportSettings settings;
    /// <summary>
    /// Kept apart from the report's own Margins and updated one side at a time by
    /// Report_MarginsChanged; Clone copies the new report's margins from here.
    /// </summary>
    private Margins pageMargins;
    private string company;
    /// <summary>
    /// Released in Dispose.
    /// </summary>
    private IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    private DetailReportBand contractDetailReportBand;
    private DetailBand contractDetailBand;
    private XRLabel headerLabel1;
    private XRLabel headerLabel2;
    private XRLabel headerLabel3;
    private XRLabel headerLabel4;
    private XRPageInfo pageNumberInfo;
    private XRLabel detailLabel1;
    private XRLabel detailLabel2;
    private XRLabel detailLabel3;
    private XRLabel dischargePortLabel;
    private XRLabel laycanLabel;
    private XRLabel detailLabel4;
    private XRLabel demurrageLabel;
    private XRLabel detailLabel5;
    private DetailReportBand brokerageDetailReportBand;
    private DetailBand brokerageDetailBand;
    private XRLabel brokerageLabel;
    /// <summary>
    /// Its Value is converted to decimal and used as the base amount for every brokerage figure;
    /// Convert.ToDecimal turns a null value into 0.
    /// </summary>
    private Parameter contractParameter;
    private XRPanel headerPanel;
    private XRPanel detailPanel;
    private XRPanel footerPanel;
    private XRPanel summaryPanel;
    private XRControlStyle controlStyle;
    private ReportHeaderBand reportHeaderBand;
    private XRLabel reportTitleLabel;
    private XRLabel reportSubtitleLabel;
    private XRLabel footerNoteLabel;
    private XRLabel reportNoteLabel;
    private PageHeaderBand pageHeaderBand;
    private PageFooterBand pageFooterBand;
    private ReportFooterBand reportFooterBand;
    private XRPictureBox logoPicture;
    private XRPictureBox headerPicture;
    private XRPictureBox footerPicture;
    private XRPictureBox sidePicture;
    private Parameter companyParameter;
    private XRLabel voyageTermsLabel;
    private XRLabel freightTermsLabel;
    private XRLabel laytimeTermsLabel;
    private XRLabel otherTermsLabel;
    private XRLabel addressLabel;
    private XRLabel telephoneLabel;
    private XRLabel faxLabel;
    private XRLabel emailLabel;
    private XRLabel remarksLabel;
    private ObjectDataSource objectDataSource;
    private XRLabel clauseLabel1;
    private XRLabel clauseLabel2;
    private XRLabel clauseLabel3;
    private XRLabel clauseLabel4;
    private XRLabel clauseLabel5;
    private XRLabel clauseLabel6;
    private XRLabel clauseLabel7;
    private XRLabel clauseLabel8;
    private XRLabel clauseLabel9;
    private XRLabel clauseLabel10;
    private XRLabel clauseLabel11;
    private XRLabel clauseLabel12;
    private XRLabel clauseLabel13;
    private XRLabel clauseLabel14;
    private XRLabel clauseLabel15;
    private XRLabel clauseLabel16;
    private XRLabel clauseLabel17;
    private XRLabel clauseLabel18;
    private XRLabel clauseLabel19;
    private XRLabel clauseLabel20;
    private XRLabel clauseLabel21;
    private XRLabel clauseLabel22;
    private XRLabel clauseLabel23;
    private XRLabel clauseLabel24;
    private XRLabel clauseLabel25;
    private XRLabel clauseLabel26;
    private XRLabel clauseLabel27;
    private XRLabel clauseLabel28;
    private XRLabel clauseLabel29;
    private XRLabel clauseLabel30;
    private XRLabel clauseLabel31;
    private XRLabel clauseLabel32;
    private Parameter optionParameter;
    private DetailReportBand feesDetailReportBand;
    private DetailBand feesDetailBand;
    private ReportHeaderBand feesHeaderBand;
    private XRTable feesHeaderTable;
    private XRTableRow feesHeaderRow;
    private XRTableCell feesHeaderCell1;
    private XRTableCell feesHeaderCell2;
    private XRLabel feesLabel;
    private XRTable feesTable;
    private XRTableRow feesRow;
    private XRTableCell feesCell1;
    private XRTableCell feesCell2;
    private DetailReportBand termsDetailReportBand;
    private DetailBand termsDetailBand;
    private XRLabel termsLabel1;
    private XRLabel termsLabel2;
    private XRLabel termsLabel3;
    private XRLabel termsLabel4;
    private XRLabel termsLabel5;
    private XRLabel termsLabel6;
    private XRLabel termsLabel7;
    private XRLabel termsLabel8;
    private XRLabel termsLabel9;
    private XRLabel termsLabel10;
    private XRLabel termsLabel11;
    private DetailReportBand signatureDetailReportBand;
    private DetailBand signatureDetailBand;
    private XRLabel signatureLabel1;
    private XRLabel signatureLabel2;
    private ReportHeaderBand signatureHeaderBand;
    private ReportFooterBand signatureFooterBand;
    private XRLine signatureLine;
    private XRTable signatureTable;
    private XRTableRow signatureRow;
    private XRTableCell signatureCell1;
    private XRTableCell signatureCell2;
    private XRTableCell signatureCell3;
    private XRTableCell signatureCell4;
    private XRTable totalsTable;
    private XRTableRow totalsRow;
    private XRTableCell totalsCell1;
    private XRTableCell totalsCell2;
    private XRTableCell totalsCell3;
    private XRTable summaryTable;
    private XRTableRow summaryRow;
    private XRTableCell summaryCell1;
    private XRTableCell summaryCell2;
    private XRTableCell summaryCell3;
    private XRTable footerTable;
    private XRTableRow footerRow;
    private XRTableCell footerCell1;
    private XRTableCell footerCell2;
    private XRTableCell footerCell3;
    private XRTableCell footerCell4;
    private ReportFooterBand closingReportFooterBand;
    private XRLine closingLine1;
    private XRLine closingLine2;
    private DetailReportBand noteDetailReportBand;
    private DetailBand noteDetailBand;
    private XRLabel noteLabel1;
    private XRLabel noteLabel2;
    private DetailReportBand stampDetailReportBand;
    private DetailBand stampDetailBand;
    private XRLabel stampLabel1;
    private XRLabel stampLabel2;
    private XRLabel stampLabel3;
    private XRLabel stampLabel4;
    private XRLabel stampLabel5;
    private Parameter reportDateParameter;
    #endregion

    #region Properties
    /// <summary>
    /// BuildSettings and Clone use this without a null check, so it must be assigned before either
    /// is called.
    /// </summary>
    public CustomReportSettings Settings
    {
        get { return this.settings; }
        set { this.settings = value; }
    }
    /// <summary>
    /// Only the report itself can replace this; Report_MarginsChanged and Clone read it, so it must
    /// not be null when they run.
    /// </summary>
    public Margins PageMargins
    {
        get { return this.pageMargins; }
        private set { this.pageMargins = value; }
    }
    public string Company
    {
        get { return this.company; }
        set { this.company = value; }
    }

    #endregion
    #region Event
    /// <summary>
    /// Sets the report's display name from the contract title and stores the trimmed company name;
    /// a null CompanyName throws at Trim.
    /// </summary>
    private void FillPeriodLabel(TimeCharterContract contract, PersonalOptions option)
    {
        this.DisplayName = contract.Title;
        this.Company = option.CompanyName.Trim();
    }
    /// <summary>
    /// Runs before a port label prints and replaces its text with the formatted port held in its
    /// Tag.
    /// </summary>
    private void PortLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        // Any sender that is not an XRLabel is ignored, so its text stays as it is.
        if (!(sender is XRLabel cell))
        {
            return;
        }

        // A label whose Tag is not an IPort keeps the text it already has.
        if (!(cell.Tag is IPort port))
        {
            return;
        }

        cell.Text = PortFormatter.Format(port, this.showPortCountry, this.showChartererAddress);
    }
    /// <summary>
    /// Runs before a brokerage cell prints and writes the amount for the current row of the cell's
    /// report.
    /// </summary>
    private void BrokerageCell_BeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableCell cell))
        {
            return;
        }

        // Only rows that are ContractBrokerage get a value; any other row leaves the cell
        // untouched.
        if (cell.Report.GetCurrentRow() is ContractBrokerage contractBrokerage)
        {
            // Both the Owner and Charger cases compute base amount times rate, and a null rate
            // counts as 0. With a base of 100000 and a rate of 0.0125 the text is "1250". The
            // "######.##" format drops trailing zeros and the leading zero, so 0.5 prints ".5" and
            // 0 prints an empty string.
            switch (contractBrokerage.Deduction)
            {
                case TimeCharterDeduction.Owner: // Owner
                    {
                        cell.Text = (Convert.ToDecimal(this.contractParameter.Value) * (decimal)contractBrokerage.Rate.GetValueOrDefault()).ToString("######.##");
                        break;
                    }
                case TimeCharterDeduction.Charger: // Charger
                    {
                        cell.Text = (Convert.ToDecimal(this.contractParameter.Value) * (decimal)contractBrokerage.Rate.GetValueOrDefault()).ToString("######.##");
                        break;
                    }
                // Any other deduction returns at once, so neither the text nor the Tag is changed.
                default:
                    {
                        return;
                    }
            }

            // The Tag keeps a copy of the formatted amount; only the Owner and Charger cases reach
            // this line.
            cell.Tag = cell.Text;
        }
    }

    /// <summary>
    /// Rebuilds PageMargins with the changed side replaced and the other three kept. The float
    /// value is cast to int, which truncates, so 25.7 becomes 25.
    /// </summary>
    private void Report_MarginsChanged(object sender, MarginsChangeEventArgs e)
    {
        switch (e.Side)
        {
            case MarginSide.Right:
                {
                    this.PageMargins = new Margins(this.PageMargins.Left, (int)e.Value, this.PageMargins.Top, this.PageMargins.Bottom);
                    break;
                }
            case MarginSide.Left:
                {
                    this.PageMargins = new Margins((int)e.Value, this.PageMargins.Right, this.PageMargins.Top, this.PageMargins.Bottom);
                    break;
                }
            case MarginSide.Top:
                {
                    this.PageMargins = new Margins(this.PageMargins.Left, this.PageMargins.Right, (int)e.Value, this.PageMargins.Bottom);
                    break;
                }
            case MarginSide.Bottom:
                {
                    this.PageMargins = new Margins(this.PageMargins.Left, this.PageMargins.Right, this.PageMargins.Top, (int)e.Value);
                    break;
                }
        }

        // The report gets a clone rather than the same Margins object, so later changes to one do
        // not alter the other; a side that matches no case still copies the unchanged margins.
        this.Margins = (Margins)this.PageMargins.Clone();
    }

    /// <summary>
    /// Applies the header settings to the logo, title, header picture and subtitle, and the footer
    /// settings to the side picture, notes and footer picture. It then sizes the bands and
    /// regenerates the document so the changes show.
    /// </summary>
    public void BuildSettings()
    {
        this.Settings.Header.Apply(this.logoPicture, this.reportTitleLabel, this.headerPicture, this.reportSubtitleLabel);

        // Both header bands are set to 3 units high.
        this.pageHeaderBand.HeightF = 3F;
        this.reportHeaderBand.HeightF = 3F;
        this.Settings.Footer.Apply(this.sidePicture, this.reportNoteLabel, this.footerPicture, this.footerNoteLabel);
        // A footer band shown by the settings is 43 units high; a hidden one is 0.
        this.reportFooterBand.HeightF = this.Settings.ShowReportFooter ? 43 : 0;
        this.pageFooterBand.HeightF = this.Settings.ShowPageFooter ? 43 : 0;

        this.CreateDocument();
    }
    /// <summary>
    /// Builds a new report from the same view model and layout flag. Margins come from PageMargins
    /// rather than from Margins, and the settings are cloned so that edits to the copy do not reach
    /// this report.
    /// </summary>
    public XtraReport Clone()
    {
        TimeCharterContractReport report = new TimeCharterContractReport(this.contractViewModel, this.useCustomLayout);
        report.Margins = (Margins)this.PageMargins.Clone();
        report.Settings = (CustomReportSettings)this.Settings.Clone();
        return report;
    }
    /// <summary>
    /// Disposes the designer components only on an explicit dispose and only when they exist, then
    /// calls the base implementation.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion
}
