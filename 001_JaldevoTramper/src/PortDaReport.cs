/*
 * A DevExpress report that lays out one PortDaData object, with its large set of designer fields
 * holding the band, table, row, cell, parameter and data-source tree that the constructor adjusts
 * after InitializeComponent. The constructor works out three flags from the data and an
 * application resource: whether agency mode applies, whether the options section shows, and
 * whether a status is present. It then passes them through four steps in a fixed order: data
 * sources, parameter values, band layout, then control bindings. The cell helpers at the end
 * attach print-time expressions, and amount cells take their number format from a parameter that
 * LoadParameters fills.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;

public partial class PortDaReport : XtraReport, IReport
{
    /// <summary>
    /// Backing store for the Company property.
    /// </summary>
    private string companyName;
    private System.ComponentModel.IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    private XRLabel Title;
    /// <summary>
    /// Main data source; SetDataSources binds it to the whole PortDaData object.
    /// </summary>
    private ObjectDataSource dataSource;
    /// <summary>
    /// These three flags are set by LoadParameters from the constructor's showOptions, useAgency
    /// and hasStatus values, in that order.
    /// </summary>
    private Parameter showOptionsParameter;
    private Parameter showCurrencyParameter;
    private Parameter showStatusParameter;
    private DetailReportBand Information;
    private DetailBand Status;
    private DetailReportBand reportBand9;
    private DetailBand band10;
    private DetailReportBand Vessel;
    private DetailBand band11;
    private DetailReportBand Voyage;
    private DetailBand band12;
    private DetailReportBand reportBand13;
    private DetailBand band14;
    private DetailReportBand reportBand15;
    private DetailBand band16;
    private DetailReportBand Agent;
    private DetailBand band17;
    private DetailReportBand PortCharge;
    /// <summary>
    /// When both the options section and agency mode are on, ArrangeBands makes this band start on
    /// a new page.
    /// </summary>
    private DetailReportBand PortSof;
    private DetailBand band18;
    private XRTable table19;
    private XRTableRow row20;
    private XRTableCell cell21;
    private XRTableCell cell22;
    private XRTableCell cell23;
    private XRTableCell cell24;
    /// <summary>
    /// ArrangeBands removes this row when the data carries a status.
    /// </summary>
    private XRTableRow row25;
    private XRTableCell cell26;
    private XRTableCell cell27;
    private XRTableRow row28;
    private XRTableCell cell29;
    private XRTableCell cell30;
    private XRTableCell cell31;
    private XRTableCell cell32;
    private XRTableRow row33;
    private XRTableCell cell34;
    private XRTableCell cell35;
    private XRTableCell cell36;
    private XRTableCell cell37;
    private XRTableCell cell38;
    private XRTableCell cell39;
    private XRTableCell cell40;
    private XRTableCell cell41;
    private XRTable table42;
    private XRTableRow row43;
    private XRTableCell cell44;
    private XRTableCell cell45;
    private XRTableCell cell46;
    private XRTableCell cell47;
    private XRTableCell cell48;
    private XRTableRow row49;
    private XRTableCell cell50;
    private XRTableCell cell51;
    private XRTableCell cell52;
    private XRTableCell cell53;
    private XRTableRow row54;
    private XRTableCell cell55;
    private XRTableCell cell56;
    private XRTableCell cell57;
    private XRTableCell cell58;
    private XRTableCell cell59;
    private XRTableCell cell60;
    private XRTableCell cell61;
    private DetailReportBand reportBand62;
    private DetailBand band63;
    private XRTable table64;
    private XRTableRow row65;
    private XRTableCell cell66;
    private XRTableCell cell67;
    private XRTable table68;
    private XRTableRow row69;
    private XRTableCell cell70;
    private XRTableCell cell71;
    private XRTableCell cell72;
    private XRTableCell cell73;
    private XRTableCell cell74;
    private XRTable table75;
    private XRTableRow row76;
    private XRTableCell cell77;
    private XRTableCell cell78;
    private XRTable table79;
    private XRTableRow row80;
    private XRTableCell cell81;
    private XRTableCell cell82;
    private XRTableCell cell83;
    private XRTableCell cell84;
    private XRTableCell cell85;
    /// <summary>
    /// Holds a composite format string such as "{0:n2}", built from the configured decimal places;
    /// SetCellValue copies it into each amount cell's TextFormatString.
    /// </summary>
    private Parameter parameter86;
    private XRTable table87;
    private XRTableRow row88;
    private XRTableCell cell89;
    private XRTableCell cell90;
    private XRTableCell cell91;
    private XRTableCell cell92;
    private XRTableCell cell93;
    private XRTable table94;
    private XRTableRow row95;
    private XRTableCell cell96;
    private XRTableCell cell97;
    /// <summary>
    /// Newline-separated text of the active bank accounts, taken from the agency or the voyage
    /// accounts depending on agency mode.
    /// </summary>
    private Parameter parameter98;
    private DetailReportBand reportBand99;
    private DetailBand band100;
    private DetailReportBand reportBand101;
    private DetailBand band102;
    private DetailBand band103;
    private XRControlStyle controlStyle104;
    private ReportHeaderBand headerBand105;
    private ReportHeaderBand headerBand106;
    private DetailReportBand reportBand107;
    private DetailBand band108;
    private DetailReportBand portSofDetailBand;
    private DetailBand DetailBand;
    private ReportHeaderBand headerBand111;
    private DetailReportBand reportBand112;
    private DetailBand band113;
    private XRTableCell cell114;
    private XRTableCell cell115;
    /// <summary>
    /// True when the voyage currency is not the local currency.
    /// </summary>
    private Parameter parameter116;
    private XRTable table117;
    private XRTableRow row118;
    private XRTableCell cell119;
    private XRTableCell cell120;
    private XRTableCell cell121;
    private XRTableCell cell122;
    /// <summary>
    /// Remittance rate text; LoadParameters substitutes "0" when the stored rate is null or empty.
    /// </summary>
    private Parameter parameter123;
    /// <summary>
    /// Company address from the general options.
    /// </summary>
    private Parameter parameter124;
    private XRTable table125;
    private XRTableRow row126;
    private XRTableCell cell127;
    private XRTableCell cell128;
    private XRTableCell cell129;
    private XRTableCell cell130;
    private DetailReportBand reportBand131;
    private DetailBand band132;
    private XRTable table133;
    private XRTableRow row134;
    private XRTableCell cell135;
    private XRTableCell cell136;
    private XRTableCell cell137;
    private XRTableCell cell138;
    private DetailReportBand reportBand139;
    private DetailBand band140;
    private XRTable table141;
    private XRTableRow row142;
    private XRTableCell cell143;
    private XRTableCell cell144;
    private XRTableCell cell145;
    private XRTableCell cell146;
    private XRTable table147;
    private XRTableRow row148;
    private XRTableCell cell149;
    private XRTableCell cell150;
    private XRTableCell cell151;
    private XRTable table152;
    private XRTableRow row153;
    private XRTableCell cell154;
    private XRTableCell cell155;
    private XRTableCell cell156;
    private XRTableCell cell157;
    private XRTableRow row158;
    private XRTableCell cell159;
    private XRTableCell cell160;
    private XRTable table161;
    private XRTableRow row162;
    private XRTableCell cell163;
    private XRTableCell cell164;
    private DetailReportBand reportBand165;
    private DetailBand band166;
    private XRTable table167;
    private XRTableRow row168;
    private XRTableCell cell169;
    private XRTableCell cell170;
    private XRTableCell cell171;
    private XRTableRow row172;
    private XRTableCell cell173;
    private XRTableCell cell174;
    private XRTableCell cell175;
    /// <summary>
    /// Second data source; it holds the agencies for the report's port in agency mode and is null
    /// otherwise.
    /// </summary>
    private ObjectDataSource dataSource176;
    private DetailReportBand reportBand177;
    private DetailBand band178;
    private XRTable table179;
    private XRTableRow row180;
    private XRTableCell cell181;
    private XRTableCell cell182;
    private XRTable table183;
    private XRTableRow row184;
    private XRTableCell cell185;
    private DetailReportBand reportBand186;
    private DetailBand band187;
    private XRTable table188;
    private XRTableRow row189;
    private XRTableCell cell190;
    private XRTable table191;
    private XRTableRow row192;
    private XRTableCell cell193;
    private XRTableCell cell194;
    private ReportHeaderBand headerBand195;
    private XRTable table196;
    private XRTableRow row197;
    private XRTableCell cell198;
    private XRTableRow row199;
    private XRTableCell cell200;
    private XRTableCell cell201;
    private XRTableCell cell202;
    private XRTableCell cell203;
    private XRTableCell cell204;
    private XRTableRow row205;
    private XRTableCell cell206;
    private XRTableCell cell207;
    private XRTableCell cell208;
    private XRTableCell cell209;
    private XRTableCell cell210;
    private XRTableCell cell211;
    private XRTableCell cell212;
    private XRTable table213;
    private XRTableRow row214;
    private XRTableCell cell215;
    private XRTableCell cell216;
    private XRTableCell cell217;
    private XRTableCell cell218;
    private XRTableCell cell219;
    private XRTableCell cell220;
    private XRTableCell cell221;
    private ReportFooterBand footerBand222;
    private XRTable table223;
    private XRTableRow row224;
    private XRTableCell cell225;
    private XRTable table226;
    private XRTableRow row227;
    private XRTableCell cell228;
    private XRTableRow row229;
    private XRTableCell cell230;
    private XRTableCell cell231;
    private XRTableCell cell232;
    private XRTableCell cell233;
    private XRTableCell cell234;
    private XRTableRow row235;
    private XRTableCell cell236;
    private XRTableCell cell237;
    private XRTableCell cell238;
    private XRTableCell cell239;
    private XRTableCell cell240;
    private XRTableCell cell241;
    private XRTableCell cell242;
    private XRTableCell cell243;
    private XRTableCell cell244;
    private XRTableCell cell245;
    private ReportFooterBand footerBand246;
    private XRTable table247;
    private XRTableRow row248;
    private XRTableCell cell249;
    private XRTable RowTable;
    private XRTableRow PortRow;
    private XRTableCell cell252;
    private XRTableCell cell253;
    private XRTableCell cell254;
    private XRTableCell cell255;
    private XRTableCell cell256;
    private XRTableCell cell257;
    private XRTableCell cell258;
    private XRTableCell cell259;
    private XRTableRow ArrivalRow;
    private XRTableCell cell261;
    private XRTableCell cell262;
    private XRTableCell cell263;
    private XRTableCell cell264;
    private XRTableCell cell265;
    private XRTableCell cell266;
    private XRTableCell cell267;
    private XRTableCell cell268;
    private XRTableRow DepartureRow;
    private XRTableCell cell270;
    private XRTableCell cell271;
    private XRTableCell cell272;
    private XRTableCell cell273;
    private XRTableCell cell274;
    private XRTableCell cell275;
    private XRTableCell cell276;
    private XRTableCell cell277;
    private XRTableRow BunkerRow;
    private XRTableCell cell279;
    private XRTableCell cell280;
    private XRTableCell cell281;
    private XRTableCell cell282;
    private XRTableCell cell283;
    private XRTableCell cell284;
    private XRTableCell cell285;
    private XRTableCell RemarksCell;
    private XRTableCell NameCell;
    private XRTableCell cell288;
    private XRTableRow TotalRow;
    private XRTableCell cell290;
    private XRTableCell cell291;
    private XRTableCell cell292;
    private XRTableCell cell293;
    private XRTableCell cell294;
    private XRTableCell cell295;
    private XRTableCell cell296;
    private XRTableCell FuelCellA;
    private XRTableCell FuelCellB;
    private XRTableCell cell299;
    private XRTableCell FuelCellC;
    private XRTableCell RoadCellA;
    private XRTableCell RoadCellB;
    private XRTableCell RoadCellC;
    private XRTableCell TimeCellA;
    private XRTableCell TimeCellB;
    private XRTableCell FooterCell;
    private XRTableCell cell307;

    /// <summary>
    /// Re-reads OptionSettings.Current on every access rather than caching it.
    /// </summary>
    private OptionSettings OptionManager => OptionSettings.Current;

    public string Company
    {
        get => companyName;
        set => companyName = value;
    }

    /// <summary>
    /// Agency mode needs the "PortDaAgencyMode" resource to be a boxed bool set to true and the
    /// data to have agencies; a missing resource or a non-bool value turns it off. showOptions is
    /// false only in agency mode with an empty voyage, e.g. resource true, agencies present, voyage
    /// empty gives useAgency true and showOptions false. The setup calls run in this order because
    /// SetControlsBinding's cells read the format parameter that LoadParameters fills.
    /// </summary>
    public PortDaReport(PortDaData data)
    {
        InitializeComponent();
        var agencyMode = Application.Current.TryFindResource("PortDaAgencyMode");
        var useAgency = agencyMode is bool enabled && enabled && !data.Agencies.IsEmpty;
        var showOptions = !useAgency || !data.Voyage.IsEmpty;

        int? status = data.Status;
        var hasStatus = status.HasValue;

        SetDataSources(data, useAgency);
        LoadParameters(data, showOptions, useAgency, hasStatus);
        ArrangeBands(data, showOptions, useAgency, hasStatus);
        SetControlsBinding(data, showOptions, useAgency, OptionManager.VoyageNoByYear);
    }

    /// <summary>
    /// Without agency mode the second source is cleared, so bands bound to it get no agency rows.
    /// </summary>
    private void SetDataSources(PortDaData data, bool useAgency)
    {
        dataSource.DataSource = data;
        dataSource176.DataSource = useAgency ? data.Agencies.GetByPort(data.PortId) : null;
    }

    /// <summary>
    /// The caller passes useAgency as showCurrency and hasStatus as showStatus, so the currency
    /// flag also chooses which bank accounts are listed.
    /// </summary>
    private void LoadParameters(PortDaData data, bool showOptions, bool showCurrency, bool showStatus)
    {
        showOptionsParameter.Value = showOptions;
        showCurrencyParameter.Value = showCurrency;
        showStatusParameter.Value = showStatus;

        // This must run before any SetCellValue call, because SetCellValue reads parameter86 when
        // it is called, not when the report prints.
        var general = OptionManager.General;
        parameter124.Value = general.CompanyAddress;
        // The decimal-place count is stored as the cell format string of amounts. For example, 2
        // becomes "{0:n2}".
        parameter86.Value = string.Format("{{0:n{0}}}", general.DecimalPlaces);

        // Agency mode lists the agency's bank accounts; otherwise the voyage's accounts are used.
        var bankAccount = showCurrency
            ? data.Agencies.AgencyBankAccounts
            : data.Voyage.VoyageBankAccounts;

        // Inactive accounts are dropped and identical account lines are written once; with no
        // active accounts the parameter becomes an empty join.
        parameter98.Value = string.Join(Environment.NewLine,
            bankAccount.Where(IsActiveAccount).Select(GetAccountText).Distinct());

        var currencyInfo = data.Voyage.Currency;

        parameter116.Value = !currencyInfo.IsLocalCurrency;

        // A null or empty rate becomes "0", so the parameter always holds some text.
        parameter123.Value = string.IsNullOrEmpty(currencyInfo.WonUSDRemitRate)
            ? "0"
            : currencyInfo.WonUSDRemitRate;
    }

    /// <summary>
    /// Only removes, moves or changes rows and bands that the designer has already built, so it
    /// must run after InitializeComponent.
    /// </summary>
    private void ArrangeBands(PortDaData data, bool showOptions, bool useAgency, bool hasStatus)
    {
        if (hasStatus)
        {
            // The height is read before DeleteRow, while the row still belongs to the table, and
            // band63 is then shrunk by that amount. If the band were not shrunk, the space the row
            // used would stay.
            var rowHeight = row25.HeightF;
            table19.DeleteRow(row25);
            band63.HeightF = band63.HeightF - rowHeight;
        }

        // The single & evaluates both operands, but the result is the same as && for two bools.
        if (showOptions & useAgency)
            PortSof.PageBreak = PageBreak.BeforeBand;

        // Bunker rows are bound only in agency mode.
        if (useAgency)
            BindBunkerRows(data);
    }

    /// <summary>
    /// Adds the print-time text expression and then applies the amount format. If LoadParameters
    /// has not set parameter86 yet, the cell gets no "{0:nN}" pattern and amounts are not formatted
    /// to the configured decimal places.
    /// </summary>
    private void SetCellValue(XRTableCell cell, string expression)
    {
        SetCellCaption(cell, expression);
        cell.TextFormatString = Convert.ToString(parameter86.Value);
    }

    /// <summary>
    /// The expression is evaluated during the cell's BeforePrint event and written to its Text
    /// property. Each call adds another binding, so calling it twice on the same cell stacks two
    /// bindings on Text.
    /// </summary>
    private void SetCellCaption(XRTableCell cell, string expression)
    {
        cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
    }
}
