using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Types;
using System.Globalization;
using System.Linq;

/// <summary>
/// Representation of the contract terms report for voyage charter.
/// </summary>
public partial class VoyageContractReport : XtraReport, ICustomSettingReport, IReport
{
    /// <summary>
    /// Both flags are forwarded unchanged to PortFormatter.Format for every port label printed.
    /// </summary>
    private bool portFormatOption1;
    private bool portFormatOption2;
    private bool reportFlag;
    private VoyageContractVM viewModel;
    private CustomReportSettings settings;
    private Margins pageMargins;
    private string company;
    private IContainer components;
    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;
    private DetailBand Detail;
    private DetailReportBand DetailReport;
    private DetailBand Detail1;
    private XRLabel xrLabel1;
    private XRLabel xrLabel2;
    private XRLabel xrLabel3;
    private XRLabel xrLabel4;
    private XRPageInfo xrPageInfo1;
    private XRLabel xrLabel5;
    private XRLabel xrLabel6;
    private XRLabel xrLabel7;
    private XRLabel xrLabel8;
    private XRLabel xrLabel9;
    private XRLabel xrLabel10;
    private XRLabel xrLabel11;
    private XRLabel xrLabel12;
    private DetailReportBand DetailReport1;
    private DetailBand Detail2;
    private XRLabel xrLabel13;
    private Parameter numberFormatParameter;
    private XRPanel xrPanel1;
    private XRPanel xrPanel2;
    private XRPanel xrPanel3;
    private XRPanel xrPanel4;
    private XRControlStyle xrControlStyle1;
    private ReportHeaderBand ReportHeader;
    private PageHeaderBand PageHeader;
    private PageFooterBand PageFooter;
    private ReportFooterBand ReportFooter;
    private XRLabel xrLabel14;
    private XRLabel xrLabel15;
    private XRLabel xrLabel16;
    private XRLabel xrLabel17;
    private XRPictureBox xrPictureBox1;
    private XRPictureBox xrPictureBox2;
    private XRPictureBox xrPictureBox3;
    private XRPictureBox xrPictureBox4;
    private Parameter parameter1;
    private XRLabel xrLabel18;
    private XRLabel xrLabel19;
    private XRLabel xrLabel20;
    private XRLabel xrLabel21;
    private XRLabel xrLabel22;
    private XRLabel xrLabel23;
    private XRLabel xrLabel24;
    private ObjectDataSource objectDataSource1;
    private Parameter parameter2;
    private DetailReportBand DetailReport2;
    private DetailBand Detail3;
    private ReportHeaderBand ReportHeader1;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRLabel xrLabel25;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell4;
    private DetailReportBand DetailReport3;
    private DetailBand Detail4;
    private DetailReportBand DetailReport4;
    private DetailBand Detail5;
    private ReportHeaderBand ReportHeader2;
    private ReportFooterBand ReportFooter1;
    private XRLine xrLine1;
    private ReportFooterBand ReportFooter2;
    private DetailReportBand DetailReport5;
    private DetailBand Detail6;
    private XRLabel xrLabel26;
    private XRLabel xrLabel27;
    private DetailReportBand DetailReport6;
    private DetailBand Detail7;
    private XRLabel xrLabel28;
    private XRLabel xrLabel29;
    private DetailReportBand DetailReport7;
    private DetailBand Detail8;
    private DetailReportBand DetailReport8;
    private DetailBand Detail9;
    private DetailReportBand DetailReport9;
    private DetailBand Detail10;
    private DetailReportBand DetailReport10;
    private DetailBand Detail11;
    private DetailReportBand DetailReport11;
    private DetailBand Detail12;
    private DetailReportBand DetailReport12;
    private DetailBand Detail13;
    private XRTable xrTable3;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell8;
    private ReportHeaderBand ReportHeader3;
    private XRLabel xrLabel30;
    private XRTable xrTable4;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell12;
    private ReportFooterBand ReportFooter3;
    private XRLine xrLine2;
    private XRTable xrTable5;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell14;
    private XRTableCell xrTableCell15;
    private XRTableCell xrTableCell16;
    private XRTable xrTable6;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell18;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRLabel xrLabel31;
    private XRLine xrLine3;
    private XRLabel xrLabel32;
    private XRLabel xrLabel33;
    private XRLabel xrLabel34;
    private XRLabel xrLabel35;
    private XRLabel xrLabel36;
    private XRLabel xrLabel37;
    private XRLabel xrLabel38;
    private XRLabel xrLabel39;
    private XRLabel xrLabel40;
    private XRLabel xrLabel41;
    private XRLabel xrLabel42;
    private XRLabel xrLabel43;
    private XRLabel xrLabel44;
    private XRLabel xrLabel45;
    private XRLabel xrLabel46;
    private ReportFooterBand ReportFooter4;
    private XRLine xrLine4;
    private ReportHeaderBand ReportHeader4;
    private XRLabel xrLabel47;
    private ReportFooterBand ReportFooter5;
    private XRLine xrLine5;
    private ReportHeaderBand ReportHeader5;
    private XRLabel xrLabel48;
    private XRTable xrTable7;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private ReportFooterBand ReportFooter6;
    private XRLine xrLine6;
    private ReportHeaderBand ReportHeader6;
    private XRLabel xrLabel49;
    private XRTable xrTable8;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private XRTableCell xrTableCell27;
    private XRTableCell xrTableCell28;
    private XRLabel xrLabel50;
    private XRLabel xrLabel51;
    private XRLabel xrLabel52;
    private XRLabel xrLabel53;
    private XRLabel xrLabel54;
    private XRLabel xrLabel55;
    private XRLabel xrLabel56;
    private XRLabel xrLabel57;
    private XRLabel xrLabel58;
    private XRLabel xrLabel59;
    private XRLabel xrLabel60;
    private XRLabel xrLabel61;
    private XRLabel xrLabel62;
    private XRLabel xrLabel63;
    private XRLabel xrLabel64;
    private XRLabel xrLabel65;
    private XRLabel xrLabel66;
    private XRLabel xrLabel67;
    private XRLabel xrLabel68;
    private XRLabel xrLabel69;
    private XRLabel xrLabel70;
    private XRLabel xrLabel71;
    private Parameter parameter3;

    public CustomReportSettings Settings
    {
        get => settings;
        set => settings = value;
    }

    public Margins PageMargins
    {
        get => pageMargins;
        // Only this class can replace the margins, while callers can read them.
        private set => pageMargins = value;
    }

    public string Company
    {
        get => company;
        set => company = value;
    }

    private void FillSummaryLabel(VoyageCharterContract contract, PersonalOptions option)
    {
        // Both calls target this report. The first is driven by the contract and the second by the
        // personal options.
        this.DisplayName = contract.Title;
        this.Company = option.DefaultHeader.LsOperator;
    }

    /// <summary>
    /// Write location name by using specified format.
    /// </summary>
    private void PortNameLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        // Senders that are not labels, or labels whose Tag is not an IPort, are skipped
        // silently and keep their designed content.
        if (sender is not XRLabel xrlabel || xrlabel.Tag is not IPort port)
        {
            return;
        }
        xrlabel.Text = PortFormatter.Format(port, portFormatOption1, portFormatOption2);
        xrlabel.Tag = xrlabel.Text;
    }

    /// <summary>
    /// Write laytime information.
    /// </summary>
    private void LaytimeLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        // The `as` followed by `is not` amounts to a plain type test on the sender. A null sender
        // or a non-label sender returns early.
        if (sender as XRLabel is not XRLabel label || label.Tag is not ContractLaytime contractLaytime)
        {
            return;
        }
        // When the laytime is a lump sum, a fixed resolved string replaces the amount and unit text entirely.
        if (contractLaytime.IsLumpsum)
        {
            label.Text = StringTable2.StringResolver(75656);
        }
        else
        {
            XRLabel xrlabel = label;
            string format = StringTable2.StringResolver(75685);
            // The number format comes from the report parameter on every print, so a change to the
            // parameter affects the next rendering.
            string format2 = System.Convert.ToString(numberFormatParameter.Value);
            double? value;
            if (contractLaytime.LaytimeUnit != TimeUnitType.None)
            {
                double? num = contractLaytime.LdRate;
                // When a time unit is set, the stored amount is divided by this integer constant
                // before formatting. With no unit (TimeUnitType.None) the raw amount is printed. A
                // null amount stays null in both branches and is still passed to the formatter.
                double value2 = ConstantProvider.IntConstantProvider(79);
                if (num.HasValue)
                {
                    value = new double?(num.Value / value2);
                }
                else
                {
                    value = null;
                }
            }
            else
            {
                value = contractLaytime.LdRate;
            }
            // The format arguments are, in order, the formatted amount, the quantity unit type and the
            // time unit type.
            xrlabel.Text = string.Format(CultureInfo.CurrentCulture, format, string.Format(CultureInfo.CurrentCulture, format2, value), contractLaytime.QuantityUnitType, contractLaytime.LaytimeUnit);
        }
        label.Tag = label.Text;
    }

    /// <summary>
    /// Write detention information.
    /// </summary>
    private void DetentionLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        if (sender as XRLabel is not XRLabel label || label.Tag is not ContractDetention contractDetention)
        {
            return;
        }
        // One branch formats the rate with resource 75264, and the other formats the amount into
        // resource 75348 together with the unit.
        if (contractDetention.IsPercent)
        {
            label.Text = string.Concat(string.Format(CultureInfo.CurrentCulture, System.Convert.ToString(numberFormatParameter.Value), contractDetention.Rate), StringTable2.StringResolver(75264));
        }
        else
        {
            label.Text = Jaldevo.Tramper.ArgumentFormatter.Format(StringTable2.StringResolver(75348), string.Format(CultureInfo.CurrentCulture, System.Convert.ToString(numberFormatParameter.Value), contractDetention.Amount), contractDetention.Unit);
        }
        label.Tag = label.Text;
    }

    /// <summary>
    /// Write load / discharge port.
    /// </summary>
    private void ContractPortLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        // The contract port is the current row of the label's report rather than
        // the label's own Tag.
        if (sender as XRLabel is not XRLabel label || label.Report.GetCurrentRow() is not ContractPort contractPort)
        {
            return;
        }
        // Unlike the other handlers, nothing is written when this check fails. The label keeps its
        // existing content, and its Tag is not set.
        if (contractPort.LinerTerm.IsLumpsum)
        {
            label.Text = string.Concat(string.Format(CultureInfo.CurrentCulture, System.Convert.ToString(numberFormatParameter.Value), contractPort.LinerTerm.Amount), StringTable2.StringResolver(75380));
            label.Tag = label.Text;
        }
    }

    /// <summary>
    /// Write liner term information.
    /// </summary>
    private void LinerTermLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        if (sender as XRLabel is not XRLabel label || label.Tag is not ContractLinerTerm contractLinerTerm)
        {
            return;
        }
        // This branch returns early, so it repeats the trailing Tag assignment that the other path
        // reaches at the end.
        if (contractLinerTerm.IsLumpsum)
        {
            label.Text = string.Concat(string.Format(CultureInfo.CurrentCulture, System.Convert.ToString(numberFormatParameter.Value), contractLinerTerm.Amount), StringTable2.StringResolver(75460));
            label.Tag = label.Text;
            return;
        }
        double? num = contractLinerTerm.Value;
        UnitType? changePercentUnit = contractLinerTerm.Unit;
        // The change is printed when either the amount or the percent unit is present. If both are
        // absent, an empty string is written rather than leaving the label untouched.
        if (num.HasValue || changePercentUnit.HasValue)
        {
            label.Text = Jaldevo.Tramper.ArgumentFormatter.Format(StringTable2.StringResolver(71945), string.Format(CultureInfo.CurrentCulture, System.Convert.ToString(numberFormatParameter.Value), contractLinerTerm.Value), contractLinerTerm.Unit);
        }
        else
        {
            label.Text = "";
        }
        label.Tag = label.Text;
    }

    private void QuantityUnitLabel_BeforePrint(object sender, CancelEventArgs e)
    {
        if (sender as XRLabel is XRLabel label && label.Tag is VoyageCharterQuantityUnitType voyageCharterQuantityUnitType)
        {
            // The box starts as its default value and only Unit is assigned before it is passed by
            // reference to DescribeQuantityUnit.
            QuantityUnitBox unitBox = default;
            unitBox.Unit = voyageCharterQuantityUnitType;
            string text = DescribeQuantityUnit(ref unitBox);
            label.Text = text;
            // Here the same text is passed to both calls, while the other handlers pass the result
            // of the label's Text as the second value.
            label.Tag = text;
        }
    }

    private void FreightCell_BeforePrint(object sender, CancelEventArgs e)
    {
        // Only cells whose Tag is a boxed int are handled. That int selects the freight
        // entry by index, and any other value leaves the cell unchanged.
        if (sender as XRTableCell is XRTableCell xrtableCell && xrtableCell.Tag is int num)
        {
            // The freight list is read from the view model each time a cell prints, so viewModel
            // must be set before rendering.
            ContractFreight contractFreight = viewModel.Contract.Freights.ToList()[num];
            int? num2 = contractFreight.LoadingPortNo;
            // The loading port number is preferred and the discharging port number is the fallback. The text is
            // written when either one has a value, and otherwise the cell is set to an empty
            // string.
            if (!num2.HasValue)
            {
                num2 = contractFreight.DischargingPortNo;
            }
            if (num2.HasValue)
            {
                // Both original values are passed to the format here, not the fallback result, so
                // one of them may be null.
                xrtableCell.Text = Jaldevo.Tramper.ArgumentFormatter.Format(StringTable2.StringResolver(72031), contractFreight.LoadingPortNo, contractFreight.DischargingPortNo);
            }
            else
            {
                xrtableCell.Text = "";
            }
            xrtableCell.Tag = xrtableCell.Text;
        }
    }
}
