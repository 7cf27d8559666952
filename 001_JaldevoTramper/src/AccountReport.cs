/*
 * Builds a printable A4 account report on DevExpress XtraReports. InitializeComponent creates
 * every band, panel and label and lays them out, using three static helpers for rule panels,
 * titles, captions and bound value labels. The report and all of its detail report bands read from
 * one ObjectDataSource typed as AccountData. Value labels get their Text from expression bindings.
 * Some labels also have BeforePrint handlers that turn collection values (numbers, e-mail
 * addresses, messengers) or time-zone data into one readable line, using FormatNumber and
 * FormatMessenger.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.QueryTypes.AccountResponse;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

public partial class AccountReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Owns objectDataSource, which is constructed with this container, so Dispose releases the
    /// data source together with the report.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// The same instance is the DataSource of the report itself and of every detail report band, so
    /// all sections are bound to the one AccountData source.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport1;
    private DevExpress.XtraReports.UI.DetailBand detail1;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport3;
    private DevExpress.XtraReports.UI.DetailBand detail3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRPanel xrPanel1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel23;
    private DevExpress.XtraReports.UI.XRLabel xrLabel24;
    private DevExpress.XtraReports.UI.XRPanel xrPanel7;
    private DevExpress.XtraReports.UI.XRLabel xrLabel21;
    private DevExpress.XtraReports.UI.XRLabel xrLabel22;
    private DevExpress.XtraReports.UI.XRLabel xrLabel17;
    private DevExpress.XtraReports.UI.XRLabel xrLabel18;
    private DevExpress.XtraReports.UI.XRLabel xrLabel19;
    private DevExpress.XtraReports.UI.XRLabel xrLabel20;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
    private DevExpress.XtraReports.UI.DetailBand detail2;
    private DevExpress.XtraReports.UI.XRPanel xrPanel16;
    private DevExpress.XtraReports.UI.XRLabel xrLabel49;
    private DevExpress.XtraReports.UI.XRLabel xrLabel50;
    private DevExpress.XtraReports.UI.XRPanel xrPanel17;
    private DevExpress.XtraReports.UI.XRLabel xrLabel51;
    private DevExpress.XtraReports.UI.XRLabel xrLabel52;
    private DevExpress.XtraReports.UI.XRPanel xrPanel18;
    private DevExpress.XtraReports.UI.XRLabel xrLabel53;
    private DevExpress.XtraReports.UI.XRLabel xrLabel54;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport4;
    private DevExpress.XtraReports.UI.DetailBand detail4;
    /// <summary>
    /// An int parameter that defaults to 0 and has Visible set to false, yet it is still placed in
    /// the parameter panel layout.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.UI.XRPanel xrPanel8;
    private DevExpress.XtraReports.UI.XRLabel xrLabel30;
    private DevExpress.XtraReports.UI.XRLabel xrLabel31;
    private DevExpress.XtraReports.UI.XRLabel xrLabel32;
    private DevExpress.XtraReports.UI.XRLabel xrLabel33;
    private DevExpress.XtraReports.UI.XRLabel xrLabel34;
    private DevExpress.XtraReports.UI.XRLabel xrLabel35;
    private DevExpress.XtraReports.UI.XRPanel xrPanel15;
    private DevExpress.XtraReports.UI.XRLabel xrLabel48;
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport5;
    private DevExpress.XtraReports.UI.DetailBand detail5;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabel76;
    private DevExpress.XtraReports.UI.XRPanel xrPanel22;
    private DevExpress.XtraReports.UI.XRPanel xrPanel20;
    private DevExpress.XtraReports.UI.XRPanel xrPanel21;
    private DevExpress.XtraReports.UI.XRLabel xrLabel66;
    private DevExpress.XtraReports.UI.XRLabel xrLabel67;
    private DevExpress.XtraReports.UI.XRLabel xrLabel68;
    private DevExpress.XtraReports.UI.XRLabel xrLabel69;
    private DevExpress.XtraReports.UI.XRLabel xrLabel70;
    private DevExpress.XtraReports.UI.XRLabel xrLabel71;
    private DevExpress.XtraReports.UI.XRLabel xrLabel72;
    private DevExpress.XtraReports.UI.XRLabel xrLabel73;
    private DevExpress.XtraReports.UI.XRLabel xrLabel74;
    private DevExpress.XtraReports.UI.XRLabel xrLabel75;
    private DevExpress.XtraReports.Parameters.Parameter parameter3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel25;
    private DevExpress.XtraReports.UI.XRLabel xrLabel26;
    private DevExpress.XtraReports.UI.XRLabel xrLabel27;
    private DevExpress.XtraReports.UI.XRLabel xrLabel28;
    private DevExpress.XtraReports.UI.XRLabel xrLabel29;
    private DevExpress.XtraReports.UI.XRPanel xrPanel19;
    private DevExpress.XtraReports.UI.XRLabel xrLabel55;
    private DevExpress.XtraReports.UI.XRLabel xrLabel56;
    private DevExpress.XtraReports.UI.XRLabel xrLabel57;
    private DevExpress.XtraReports.UI.XRLabel xrLabel58;
    private DevExpress.XtraReports.UI.XRLabel xrLabel59;
    private DevExpress.XtraReports.UI.XRLabel xrLabel60;
    private DevExpress.XtraReports.UI.XRLabel xrLabel61;
    private DevExpress.XtraReports.UI.XRLabel xrLabel62;
    private DevExpress.XtraReports.UI.XRLabel xrLabel63;
    private DevExpress.XtraReports.UI.XRLabel xrLabel64;
    private DevExpress.XtraReports.UI.XRLabel xrLabel65;
    private DevExpress.XtraReports.UI.XRPanel xrPanel2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    private DevExpress.XtraReports.UI.XRPanel xrPanel3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    private DevExpress.XtraReports.UI.XRPanel xrPanel4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    private DevExpress.XtraReports.UI.XRPanel xrPanel5;
    private DevExpress.XtraReports.UI.XRLabel xrLabel13;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.XRPanel xrPanel6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel15;
    private DevExpress.XtraReports.UI.XRLabel xrLabel16;
    private DevExpress.XtraReports.UI.XRPanel xrPanel9;
    private DevExpress.XtraReports.UI.XRLabel xrLabel36;
    private DevExpress.XtraReports.UI.XRLabel xrLabel37;
    private DevExpress.XtraReports.UI.XRPanel xrPanel10;
    private DevExpress.XtraReports.UI.XRLabel xrLabel38;
    private DevExpress.XtraReports.UI.XRLabel xrLabel39;
    private DevExpress.XtraReports.UI.XRPanel xrPanel11;
    private DevExpress.XtraReports.UI.XRLabel xrLabel40;
    private DevExpress.XtraReports.UI.XRLabel xrLabel41;
    private DevExpress.XtraReports.UI.XRPanel xrPanel12;
    private DevExpress.XtraReports.UI.XRLabel xrLabel42;
    private DevExpress.XtraReports.UI.XRLabel xrLabel43;
    private DevExpress.XtraReports.UI.XRPanel xrPanel13;
    private DevExpress.XtraReports.UI.XRLabel xrLabel44;
    private DevExpress.XtraReports.UI.XRLabel xrLabel45;
    private DevExpress.XtraReports.UI.XRPanel xrPanel14;
    private DevExpress.XtraReports.UI.XRLabel xrLabel46;
    private DevExpress.XtraReports.UI.XRLabel xrLabel47;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    private DevExpress.XtraReports.UI.XRLabel xrLabel6;

    public string Company { get; set; }

    /// <summary>
    /// Attached to xrLabel8, 10, 39, 41 and 43. It replaces Text only when the bound Value is an
    /// ObservableCollection of NumberInfo; for any other value the bound text stays. For example,
    /// {"Home","123"} and {"","456"} become "Home - 123, 456". An empty collection gives an empty
    /// string.
    /// </summary>
    void xrProductNumbersLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label != null && label.Value is ObservableCollection<NumberInfo>)
            label.Text = string.Join(", ", (label.Value as ObservableCollection<NumberInfo>).Select(number => FormatNumber(number)));
    }

    /// <summary>
    /// Attached to xrLabel12, 14, 22, 37, 50 and 52. A collection of strings is joined with ", ",
    /// so ["a@x", "b@y"] prints as "a@x, b@y". Values that are not such a collection leave Text
    /// unchanged.
    /// </summary>
    void xrEmailAddressLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label != null && label.Value is ObservableCollection<string>)
            label.Text = string.Join(", ", label.Value as ObservableCollection<string>);

    }

    /// <summary>
    /// Attached only to xrLabel45. Each messenger is formatted by FormatMessenger and the results
    /// are joined with ", ". Any other value type leaves the bound text as it is.
    /// </summary>
    void xrMessengerLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        if (label != null && label.Value is ObservableCollection<MessengerInfo>)
            label.Text = string.Join(", ", (label.Value as ObservableCollection<MessengerInfo>).Select(messenger => FormatMessenger(messenger)));

    }
    /// <summary>
    /// Attached to xrLabel20. If Value is not TimeZoneData, the method returns and leaves Text
    /// alone. If the data has no UTC offset, Text is set to null, which blanks the label instead of
    /// showing the raw value.
    /// </summary>
    void xrTimeZoneLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRLabel label = sender as XRLabel;
        TimeZoneData timeZoneData = label?.Value as TimeZoneData;
        if (timeZoneData == null)
            return;
        string text = null;
        var offset = timeZoneData.UtcOffset();
        // UtcOffset returns a nullable value, so it is checked before the cast to double. A fresh
        // TimeZoneComboBoxItem is then moved to that offset, and its Current string becomes the
        // label text.
        if (offset != null)
        {
            var item = TimeZoneComboBoxItem.Now();
            item.SetToUtcOffset((double)offset);
            text = item.Current;
        }
        label.Text = text;
    }

    /// <summary>
    /// Disposes the container first, and with it the data source, when disposing is requested, then
    /// lets the base report release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// All controls are constructed before any property is set, because panels and bands add their
    /// children by reference. The setup runs between BeginInit and EndInit. Width 787 follows from
    /// the page: 827 wide minus 20 and 20 margins. Detail report bands print in Level order:
    /// detailReport1 (0), detailReport5 (1), then detailReport3 (2).
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
        this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.objectDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.detailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detail1 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detail2 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detail3 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel10 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel14 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel15 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel16 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel17 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel18 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detail4 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrPanel19 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
        this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
        this.detailReport5 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detail5 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrPanel20 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrPanel21 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
        this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel22 = new DevExpress.XtraReports.UI.XRPanel();
        this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)this.objectDataSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        //
        // topMarginBand
        //
        this.topMarginBand.HeightF = 50F;
        this.topMarginBand.Name = "topMarginBand";
        //
        // bottomMarginBand
        //
        this.bottomMarginBand.HeightF = 50F;
        this.bottomMarginBand.Name = "bottomMarginBand";
        //
        // Detail
        //
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPanel1,
            this.xrPageInfo1,
            this.xrLabel2});
        this.Detail.HeightF = 70F;
        this.Detail.Name = "Detail";
        SetupTitleLabel(this.xrLabel1, "xrLabel1", 0F, 5F, 500F, "");
        SetupPanel(this.xrPanel1, "xrPanel1", 0F, 35F, 787F, 3F, DevExpress.XtraPrinting.BorderSide.Top);
        //
        // xrPageInfo1
        //
        this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(587F, 40F);
        this.xrPageInfo1.Name = "xrPageInfo1";
        this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        this.xrPageInfo1.SizeF = new System.Drawing.SizeF(200F, 22F);
        this.xrPageInfo1.StylePriority.UseTextAlignment = false;
        this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrPageInfo1.TextFormatString = "";
        //
        // xrLabel2
        //
        this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
        this.xrLabel2.Multiline = true;
        this.xrLabel2.Name = "xrLabel2";
        this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel2.SizeF = new System.Drawing.SizeF(300F, 20F);
        this.xrLabel2.StylePriority.UseFont = false;
        this.xrLabel2.StylePriority.UseTextAlignment = false;
        this.xrLabel2.Text = "";
        this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // objectDataSource
        //
        this.objectDataSource.DataSource = typeof(Jaldevo.Tramper.Types.Account.AccountData);
        this.objectDataSource.Name = "objectDataSource";
        //
        // detailReport1
        //
        this.detailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail1,
            this.detailReport2});
        this.detailReport1.DataSource = this.objectDataSource;
        this.detailReport1.Level = 0;
        this.detailReport1.Name = "detailReport1";
        //
        // detail1
        //
        this.detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrPanel2,
            this.xrPanel3,
            this.xrPanel4,
            this.xrPanel5,
            this.xrPanel6,
            this.xrLabel17,
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabel20,
            this.xrPanel7,
            this.xrLabel23,
            this.xrLabel24});
        this.detail1.HeightF = 150F;
        this.detail1.Name = "detail1";
        SetupValueLabel(this.xrLabel3, "xrLabel3", "", 520F, 0F, 250F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel4, "xrLabel4", 400F, 25F, 120F, "");
        SetupValueLabel(this.xrLabel5, "xrLabel5", "", 520F, 25F, 250F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel6, "xrLabel6", 400F, 0F, 120F, "");
        SetupPanel(this.xrPanel2, "xrPanel2", 0F, 0F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel7, this.xrLabel8);
        SetupCaptionLabel(this.xrLabel7, "xrLabel7", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel8, "xrLabel8", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel8.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrProductNumbersLabel_BeforePrint);
        SetupPanel(this.xrPanel3, "xrPanel3", 0F, 25F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel9, this.xrLabel10);
        SetupCaptionLabel(this.xrLabel9, "xrLabel9", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel10, "xrLabel10", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel10.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrProductNumbersLabel_BeforePrint);
        SetupPanel(this.xrPanel4, "xrPanel4", 0F, 50F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel11, this.xrLabel12);
        SetupCaptionLabel(this.xrLabel11, "xrLabel11", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel12, "xrLabel12", "", 120F, 0F, 250F, 22F, true, true, false);
        this.xrLabel12.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupPanel(this.xrPanel5, "xrPanel5", 0F, 75F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel13, this.xrLabel14);
        SetupCaptionLabel(this.xrLabel13, "xrLabel13", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel14, "xrLabel14", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel14.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupPanel(this.xrPanel6, "xrPanel6", 0F, 100F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel15, this.xrLabel16);
        SetupCaptionLabel(this.xrLabel15, "xrLabel15", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel16, "xrLabel16", "", 120F, 0F, 250F, 23F, true, true, false);
        SetupCaptionLabel(this.xrLabel17, "xrLabel17", 400F, 50F, 120F, "");
        SetupValueLabel(this.xrLabel18, "xrLabel18", "", 520F, 50F, 250F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel19, "xrLabel19", 400F, 75F, 120F, "");
        SetupValueLabel(this.xrLabel20, "xrLabel20", "", 520F, 75F, 250F, 23F, false, true, true);
        this.xrLabel20.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTimeZoneLabel_BeforePrint);
        SetupPanel(this.xrPanel7, "xrPanel7", 400F, 100F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel21, this.xrLabel22);
        SetupCaptionLabel(this.xrLabel21, "xrLabel21", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel22, "xrLabel22", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel22.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupCaptionLabel(this.xrLabel23, "xrLabel23", 400F, 125F, 120F, "");
        SetupValueLabel(this.xrLabel24, "xrLabel24", "", 520F, 125F, 250F, 23F, false, true, true);
        //
        // detailReport2
        //
        this.detailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail2});
        this.detailReport2.DataMember = "";
        this.detailReport2.DataSource = this.objectDataSource;
        this.detailReport2.FilterString = "";
        this.detailReport2.Level = 0;
        this.detailReport2.Name = "detailReport2";
        this.detailReport2.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
        //
        // detail2
        //
        this.detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel25,
            this.xrPanel8});
        this.detail2.HeightF = 110F;
        this.detail2.KeepTogether = true;
        this.detail2.Name = "detail2";
        SetupCaptionLabel(this.xrLabel25, "xrLabel25", 0F, 0F, 787F, "");
        this.xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        SetupPanel(this.xrPanel8, "xrPanel8", 0F, 30F, 787F, 77F, DevExpress.XtraPrinting.BorderSide.All,
            this.xrLabel26, this.xrLabel27, this.xrLabel28, this.xrLabel29, this.xrLabel30,
            this.xrLabel31, this.xrLabel32, this.xrLabel33, this.xrLabel34, this.xrLabel35);
        SetupValueLabel(this.xrLabel26, "xrLabel26", "", 120F, 2F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel27, "xrLabel27", "", 540F, 2F, 240F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel28, "xrLabel28", 0F, 2F, 120F, "");
        SetupCaptionLabel(this.xrLabel29, "xrLabel29", 420F, 2F, 120F, "");
        SetupValueLabel(this.xrLabel30, "xrLabel30", "", 120F, 27F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel31, "xrLabel31", "", 540F, 27F, 240F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel32, "xrLabel32", "", 120F, 52F, 660F, 23F, true, true, false);
        SetupCaptionLabel(this.xrLabel33, "xrLabel33", 0F, 52F, 120F, "Detail");
        SetupCaptionLabel(this.xrLabel34, "xrLabel34", 0F, 27F, 120F, "");
        SetupCaptionLabel(this.xrLabel35, "xrLabel35", 420F, 27F, 120F, "");
        //
        // detailReport3
        //
        this.detailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail3,
            this.detailReport4});
        this.detailReport3.DataMember = "";
        this.detailReport3.DataSource = this.objectDataSource;
        this.detailReport3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "")});
        this.detailReport3.FilterString = "";
        this.detailReport3.Level = 2;
        this.detailReport3.Name = "detailReport3";
        //
        // detail3
        //
        this.detail3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
        this.detail3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.detail3.BorderWidth = 1F;
        this.detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel9,
            this.xrPanel10,
            this.xrPanel11,
            this.xrPanel12,
            this.xrPanel13,
            this.xrPanel14,
            this.xrPanel15,
            this.xrLabel48,
            this.xrPanel16,
            this.xrPanel17,
            this.xrPanel18});
        this.detail3.HeightF = 250F;
        this.detail3.Name = "detail3";
        this.detail3.StylePriority.UseBorderDashStyle = false;
        this.detail3.StylePriority.UseBorders = false;
        this.detail3.StylePriority.UseBorderWidth = false;
        SetupPanel(this.xrPanel9, "xrPanel9", 0F, 95F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel36, this.xrLabel37);
        SetupCaptionLabel(this.xrLabel36, "xrLabel36", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel37, "xrLabel37", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel37.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupPanel(this.xrPanel10, "xrPanel10", 0F, 120F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel38, this.xrLabel39);
        SetupCaptionLabel(this.xrLabel38, "xrLabel38", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel39, "xrLabel39", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel39.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrProductNumbersLabel_BeforePrint);
        SetupPanel(this.xrPanel11, "xrPanel11", 0F, 145F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel40, this.xrLabel41);
        SetupCaptionLabel(this.xrLabel40, "xrLabel40", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel41, "xrLabel41", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel41.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrProductNumbersLabel_BeforePrint);
        SetupPanel(this.xrPanel12, "xrPanel12", 0F, 170F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel42, this.xrLabel43);
        SetupCaptionLabel(this.xrLabel42, "xrLabel42", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel43, "xrLabel43", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel43.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrProductNumbersLabel_BeforePrint);
        SetupPanel(this.xrPanel13, "xrPanel13", 0F, 195F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel44, this.xrLabel45);
        SetupCaptionLabel(this.xrLabel44, "xrLabel44", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel45, "xrLabel45", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel45.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrMessengerLabel_BeforePrint);
        SetupPanel(this.xrPanel14, "xrPanel14", 0F, 220F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel46, this.xrLabel47);
        SetupCaptionLabel(this.xrLabel46, "xrLabel46", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel47, "xrLabel47", "", 120F, 0F, 250F, 23F, true, true, false);
        SetupPanel(this.xrPanel15, "xrPanel15", 0F, 35F, 787F, 3F, DevExpress.XtraPrinting.BorderSide.Top);
        SetupTitleLabel(this.xrLabel48, "xrLabel48", 0F, 5F, 500F, "");
        SetupPanel(this.xrPanel16, "xrPanel16", 0F, 45F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel49, this.xrLabel50);
        SetupCaptionLabel(this.xrLabel49, "xrLabel49", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel50, "xrLabel50", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel50.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupPanel(this.xrPanel17, "xrPanel17", 400F, 45F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel51, this.xrLabel52);
        SetupCaptionLabel(this.xrLabel51, "xrLabel51", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel52, "xrLabel52", "", 120F, 0F, 250F, 23F, true, true, false);
        this.xrLabel52.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrEmailAddressLabel_BeforePrint);
        SetupPanel(this.xrPanel18, "xrPanel18", 0F, 70F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel53, this.xrLabel54);
        SetupCaptionLabel(this.xrLabel53, "xrLabel53", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel54, "xrLabel54", "", 120F, 0F, 250F, 23F, false, false, true);
        //
        // detailReport4
        //
        this.detailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail4});
        this.detailReport4.DataMember = "";
        this.detailReport4.DataSource = this.objectDataSource;
        this.detailReport4.FilterString = "";
        this.detailReport4.Level = 0;
        this.detailReport4.Name = "detailReport4";
        this.detailReport4.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
        //
        // detail4
        //
        this.detail4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel19,
            this.xrLabel65});
        this.detail4.HeightF = 110F;
        this.detail4.KeepTogether = true;
        this.detail4.Name = "detail4";
        this.detail4.StylePriority.UseBorders = false;
        SetupPanel(this.xrPanel19, "xrPanel19", 0F, 30F, 787F, 77F, DevExpress.XtraPrinting.BorderSide.All,
            this.xrLabel55, this.xrLabel56, this.xrLabel57, this.xrLabel58, this.xrLabel59,
            this.xrLabel60, this.xrLabel61, this.xrLabel62, this.xrLabel63, this.xrLabel64);
        SetupValueLabel(this.xrLabel55, "xrLabel55", "", 120F, 2F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel56, "xrLabel56", "", 540F, 2F, 240F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel57, "xrLabel57", 0F, 2F, 120F, "");
        SetupCaptionLabel(this.xrLabel58, "xrLabel58", 420F, 2F, 120F, "");
        SetupValueLabel(this.xrLabel59, "xrLabel59", "", 120F, 27F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel60, "xrLabel60", "", 540F, 27F, 240F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel61, "xrLabel61", "", 120F, 52F, 660F, 23F, true, true, false);
        SetupCaptionLabel(this.xrLabel62, "xrLabel62", 0F, 52F, 120F, "Detail");
        SetupCaptionLabel(this.xrLabel63, "xrLabel63", 0F, 27F, 120F, "");
        SetupCaptionLabel(this.xrLabel64, "xrLabel64", 420F, 27F, 120F, "");
        SetupCaptionLabel(this.xrLabel65, "xrLabel65", 0F, 0F, 787F, "");
        this.xrLabel65.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        //
        // parameter1
        //
        this.parameter1.Description = "parameter1";
        this.parameter1.Name = "parameter1";
        this.parameter1.Type = typeof(int);
        this.parameter1.ValueInfo = "0";
        this.parameter1.Visible = false;
        //
        // parameter2
        //
        this.parameter2.Description = "";
        this.parameter2.Name = "parameter2";
        this.parameter2.Type = typeof(bool);
        this.parameter2.ValueInfo = "False";
        //
        // detailReport5
        //
        this.detailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail5,
            this.reportHeader});
        this.detailReport5.DataMember = "";
        this.detailReport5.DataSource = this.objectDataSource;
        this.detailReport5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "")});
        this.detailReport5.FilterString = "";
        this.detailReport5.Level = 1;
        this.detailReport5.Name = "detailReport5";
        //
        // detail5
        //
        this.detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel20});
        this.detail5.HeightF = 85F;
        this.detail5.Name = "detail5";
        SetupPanel(this.xrPanel20, "xrPanel20", 0F, 3F, 787F, 77F, DevExpress.XtraPrinting.BorderSide.All,
            this.xrPanel21, this.xrLabel68, this.xrLabel69, this.xrLabel70, this.xrLabel71,
            this.xrLabel72, this.xrLabel73, this.xrLabel74, this.xrLabel75);
        SetupPanel(this.xrPanel21, "xrPanel21", 400F, 52F, 370F, 23F, DevExpress.XtraPrinting.BorderSide.None, this.xrLabel66, this.xrLabel67);
        SetupCaptionLabel(this.xrLabel66, "xrLabel66", 0F, 0F, 120F, "");
        SetupValueLabel(this.xrLabel67, "xrLabel67", "", 120F, 0F, 250F, 23F, true, true, false);
        SetupCaptionLabel(this.xrLabel68, "xrLabel68", 0F, 27F, 120F, "");
        SetupValueLabel(this.xrLabel69, "xrLabel69", "", 120F, 27F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel70, "xrLabel70", "", 120F, 2F, 300F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel71, "xrLabel71", "", 540F, 2F, 240F, 23F, false, true, true);
        SetupValueLabel(this.xrLabel72, "xrLabel72", "", 540F, 27F, 240F, 23F, false, true, true);
        SetupCaptionLabel(this.xrLabel73, "xrLabel73", 0F, 2F, 120F, "");
        SetupCaptionLabel(this.xrLabel74, "xrLabel74", 420F, 27F, 120F, "");
        SetupCaptionLabel(this.xrLabel75, "xrLabel75", 420F, 2F, 120F, "");
        //
        // reportHeader
        //
        this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel76,
            this.xrPanel22});
        this.reportHeader.HeightF = 45F;
        this.reportHeader.Name = "reportHeader";
        SetupTitleLabel(this.xrLabel76, "xrLabel76", 0F, 5F, 500F, "");
        SetupPanel(this.xrPanel22, "xrPanel22", 0F, 35F, 787F, 3F, DevExpress.XtraPrinting.BorderSide.Top);
        //
        // parameter3
        //
        this.parameter3.Description = "";
        this.parameter3.Name = "parameter3";
        this.parameter3.Type = typeof(bool);
        this.parameter3.ValueInfo = "False";
        //
        // AccountReport
        //
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.Detail,
            this.detailReport1,
            this.detailReport3,
            this.detailReport5});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource});
        this.DataSource = this.objectDataSource;
        this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
        this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 50F, 50F);
        this.PageHeight = 1169;
        this.PageWidth = 827;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.parameter1, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter1,
            this.parameter2,
            this.parameter3});
        this.Version = "22.2";
        ((System.ComponentModel.ISupportInitialize)this.objectDataSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }

    /// <summary>
    /// Child controls keep their own LocationFloat, which is measured inside the panel. For
    /// example, xrLabel8 at x=120 sits 120 units right of xrPanel2's origin. Turning off
    /// StylePriority.UseBorders lets the borders argument win over any style.
    /// </summary>
    private static void SetupPanel(DevExpress.XtraReports.UI.XRPanel panel, string name, float x, float y, float width, float height, DevExpress.XtraPrinting.BorderSide borders, params DevExpress.XtraReports.UI.XRControl[] controls)
    {
        panel.Borders = borders;
        // Rule panels pass no children. They are only 3 high with a top border and draw a
        // horizontal line under titles.
        if (controls.Length > 0)
            panel.Controls.AddRange(controls);
        panel.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
        panel.Name = name;
        panel.SizeF = new System.Drawing.SizeF(width, height);
        panel.StylePriority.UseBorders = false;
    }

    /// <summary>
    /// Titles are fixed at 25 high in 14pt bold Arial. Left padding is 0 so they line up with the
    /// left edge of the rule panel below.
    /// </summary>
    private static void SetupTitleLabel(DevExpress.XtraReports.UI.XRLabel label, string name, float x, float y, float width, string text)
    {
        label.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
        label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
        label.Multiline = true;
        label.Name = name;
        label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        label.SizeF = new System.Drawing.SizeF(width, 25F);
        label.StylePriority.UseFont = false;
        label.StylePriority.UsePadding = false;
        label.StylePriority.UseTextAlignment = false;
        label.Text = text;
        label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    }

    /// <summary>
    /// Captions are fixed at 23 high in 9pt bold. That height matches the 23-unit rows that value
    /// labels sit beside, and the 25-unit steps between rows leave a 2-unit gap.
    /// </summary>
    private static void SetupCaptionLabel(DevExpress.XtraReports.UI.XRLabel label, string name, float x, float y, float width, string text)
    {
        label.Borders = DevExpress.XtraPrinting.BorderSide.None;
        label.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
        label.Multiline = true;
        label.Name = name;
        label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        label.SizeF = new System.Drawing.SizeF(width, 23F);
        label.StylePriority.UseBorders = false;
        label.StylePriority.UseFont = false;
        label.StylePriority.UseTextAlignment = false;
        label.Text = text;
        label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    }

    /// <summary>
    /// The expression becomes a BeforePrint binding to Text, so the value is filled in at print
    /// time. canGrow lets long joined lists push the band taller, while trimEllipsis fits text into
    /// one fixed row.
    /// </summary>
    private static void SetupValueLabel(DevExpress.XtraReports.UI.XRLabel label, string name, string expression, float x, float y, float width, float height, bool canGrow, bool multiline, bool trimEllipsis)
    {
        label.Borders = DevExpress.XtraPrinting.BorderSide.None;
        label.CanGrow = canGrow;
        label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", expression)});
        label.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0)});
        label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
        label.Multiline = multiline;
        label.Name = name;
        label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        label.SizeF = new System.Drawing.SizeF(width, height);
        label.StylePriority.UseBorders = false;
        label.StylePriority.UseFont = false;
        label.StylePriority.UseTextAlignment = false;
        label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // When trimEllipsis is false, trimming keeps the label's default rather than being reset.
        if (trimEllipsis)
            label.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
    }

    /// <summary>
    /// An empty or null description prints the bare number, so "555" stays "555". {"Work","555"}
    /// becomes "Work - 555".
    /// </summary>
    internal static string FormatNumber(NumberInfo number)
    {
        if (string.IsNullOrEmpty(number.Description))
            return number.Number;
        return number.Description + " - " + number.Number;
    }

    /// <summary>
    /// A screen name without a service prints as is. Service "Chat" with screen name "sam" becomes
    /// "[Chat] sam".
    /// </summary>
    internal static string FormatMessenger(MessengerInfo messenger)
    {
        if (string.IsNullOrEmpty(messenger.ServiceName))
            return messenger.ScreenName;
        return "[" + messenger.ServiceName + "] " + messenger.ScreenName;
    }
}
