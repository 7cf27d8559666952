/*
 * Defines a DevExpress report class that implements IReport and is built from a single
 * OperationMonitor. The constructor keeps that monitor, converts it into a second
 * OperationMonitor, and binds the original and the converted one to two separate ObjectDataSource
 * fields. It then reads two boolean settings from a query over the report context and builds a
 * title string. The title is either a plain resource string or a resource string followed by a UTC
 * offset, depending on the monitor's time zone type. Finally it writes computed values into
 * several report parameters. Most fields are layout controls (bands, tables, rows, cells, labels)
 * that no statement in the shown code touches.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Monitor;
using System;
using System.ComponentModel;
using System.Globalization;

public partial class BunkerPortReport : DevExpress.XtraReports.UI.XtraReport, IReport
{
    /// <summary>
    /// The monitor exactly as passed to the constructor; it feeds operationDataSource, the Freights
    /// check and reportParameterSeven.
    /// </summary>
    private OperationMonitor operationMonitor;
    /// <summary>
    /// The result of passing the constructor's monitor through SelfHolder218.CevConverter; it feeds
    /// monitorDataSource and reportParameterEight, so the two data sources can show different data.
    /// </summary>
    private OperationMonitor monitor;
    /// <summary>
    /// Set once in the constructor from the same context query as includeDetails, using
    /// SingletonHolder4032.bmoi on that query's result.
    /// </summary>
    bool includeSummary;
    /// <summary>
    /// Set once in the constructor, after includeSummary, by applying SingletonHolder4042.bmok to a
    /// second evaluation of the same context query.
    /// </summary>
    bool includeDetails;
    /// <summary>
    /// True only when the sheet type read from the original monitor equals SheetType.Freights; any
    /// other sheet type leaves it false.
    /// </summary>
    bool defaultValueFlag;

    /// <summary>
    /// These five parameters get their objects from field initializers, which C# runs before any
    /// constructor statement, so they are never null by the time the constructor body starts.
    /// </summary>
    private Parameter TimeUnitParameter = InstanceHolder0382.bncm();
    private Parameter StatusParameter = InstanceHolder0382.bncm();
    private Parameter ShowBordersParameter = InstanceHolder0382.bncm();
    private Parameter reportParameterOne = InstanceHolder0382.bncm();
    Parameter reportParameterTwo = InstanceHolder0382.bncm();
    /// <summary>
    /// Built in the constructor from string resources and, for non-local time zones, a formatted
    /// UTC offset; it stays null if construction stops before that step.
    /// </summary>
    string ReportTitle;
    /// <summary>
    /// Backing field for the Company property; nothing in the shown code assigns it except that
    /// property's setter.
    /// </summary>
    string company;

    /// <summary>
    /// Container field; like the band and control fields below it, it has no initializer and is
    /// null until assigned outside the statements shown.
    /// </summary>
    private IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand detailBand;
    private XRLabel titleLabel;
    private XRPageInfo pageInfo;
    private DetailReportBand firstDetailReportBand;
    private DetailBand secondDetailBand;
    /// <summary>
    /// Data source that the constructor binds to the original monitor; it has no initializer, so it
    /// must be assigned before that binding call runs.
    /// </summary>
    private ObjectDataSource operationDataSource;
    private DetailReportBand PrimaryDetailBand;
    private DetailBand Detail;
    private DetailReportBand PrimaryPortBand;
    private DetailBand thirdDetailBand;
    private XRTable firstTable;
    private XRTableRow firstTableRowOne;
    private XRTableCell firstTableCellOne;
    private XRTableCell firstTableCellTwo;
    private XRTableCell firstTableCellThree;
    private XRTableCell firstTableCellFour;
    private XRTableCell firstTableCellFive;
    private XRTableRow firstTableRowTwo;
    private XRTableCell firstTableRowTwoCellOne;
    private XRTableCell firstTableRowTwoCellTwo;
    private XRTableCell firstTableRowTwoCellThree;
    private XRTableCell firstTableRowTwoCellFour;
    private XRTableCell firstTableRowTwoCellFive;
    private XRTable secondTable;
    private XRTableRow secondTableRowOne;
    private XRTableCell secondTableCellOne;
    private XRTableCell secondTableCellTwo;
    private XRTableCell secondTableCellThree;
    private XRTableCell secondTableCellFour;
    private XRTableRow secondTableRowTwo;
    private XRTableCell secondTableRowTwoCellOne;
    private XRTableCell secondTableRowTwoCellTwo;
    private XRTableCell secondTableRowTwoCellThree;
    private XRTableCell secondTableRowTwoCellFour;
    private XRTable thirdTable;
    private XRTableRow thirdTableRowOne;
    private XRTableCell thirdTableCellOne;
    private XRTableCell thirdTableCellTwo;
    private XRTableCell thirdTableCellThree;
    private XRTableRow thirdTableRowTwo;
    private XRTableCell thirdTableRowTwoCellOne;
    private XRTableCell thirdTableRowTwoCellTwo;
    private XRTableCell thirdTableRowTwoCellThree;
    private XRLabel headerLabelOne;
    private XRLabel headerLabelTwo;
    private XRLabel headerLabelThree;
    private XRLabel headerLabelFour;
    private XRLabel headerLabelFive;
    private XRTable fourthTable;
    private XRTableRow fourthTableRowOne;
    private XRTableCell fourthTableCellOne;
    private XRTableCell fourthTableCellTwo;
    private XRTableCell fourthTableCellThree;
    private XRTableRow fourthTableRowTwo;
    private XRTableCell fourthTableRowTwoCellOne;
    private XRTableCell fourthTableRowTwoCellTwo;
    private XRTableCell fourthTableRowTwoCellThree;
    private XRTable fifthTable;
    private XRTableRow fifthTableRowOne;
    private XRTableCell fifthTableCellOne;
    private XRTableCell fifthTableCellTwo;
    private XRTableCell fifthTableCellThree;
    private XRTableCell fifthTableCellFour;
    private XRTableCell fifthTableCellFive;
    private XRTableRow fifthTableRowTwo;
    private XRTableCell fifthTableRowTwoCellOne;
    private XRTableCell fifthTableRowTwoCellTwo;
    private XRTableCell fifthTableRowTwoCellThree;
    private XRTableCell fifthTableRowTwoCellFour;
    private XRTableCell fifthTableRowTwoCellFive;
    private XRTable sixthTable;
    private XRTableRow sixthTableRowOne;
    private XRTableCell sixthTableCellOne;
    private XRTableCell sixthTableCellTwo;
    private XRTableCell sixthTableCellThree;
    private XRTableCell sixthTableCellFour;
    private XRTableRow sixthTableRowTwo;
    private XRTableCell sixthTableRowTwoCellOne;
    private XRTableCell sixthTableRowTwoCellTwo;
    private XRTableCell sixthTableRowTwoCellThree;
    private XRTableCell sixthTableRowTwoCellFour;
    private XRLabel sectionLabelOne;
    private XRLabel sectionLabelTwo;
    private XRLabel sectionLabelThree;
    private XRLabel sectionLabelFour;
    private XRTable seventhTable;
    private XRTableRow seventhTableRowOne;
    private XRTableCell seventhTableCellOne;
    private XRTableCell seventhTableCellTwo;
    private XRTableCell seventhTableCellThree;
    private XRTableCell seventhTableCellFour;
    private XRTableCell seventhTableCellFive;
    private XRTableCell seventhTableCellSix;
    private XRTableCell seventhTableCellSeven;
    private XRTableCell seventhTableCellEight;
    private XRTableCell seventhTableCellNine;
    private XRTableCell seventhTableCellTen;
    private XRTableCell seventhTableCellEleven;
    private XRTableCell seventhTableCellTwelve;
    private XRTableCell seventhTableCellThirteen;
    private XRTableCell seventhTableCellFourteen;
    private XRTableCell seventhTableCellFifteen;
    /// <summary>
    /// Unlike the parameters at the top of the class, these have no initializers and are null until
    /// assigned. The constructor later passes reportParameterFour, reportParameterSeven and
    /// reportParameterEight to SingletonHolder5482.bmzo, so whatever creates them has to run before
    /// those steps.
    /// </summary>
    private Parameter portCodeParameter;
    private Parameter measureUnitParameter;
    private Parameter reportParameterThree;
    private Parameter currencyParameter;
    private Parameter reportParameterFour;
    private Parameter reportParameterFive;
    private Parameter reportParameterSix;
    private XRLabel captionLabelOne;
    private XRLabel captionLabelTwo;
    private XRLabel captionLabelThree;
    private XRLabel captionLabelFour;
    private XRLabel captionLabelFive;
    private XRLabel captionLabelSix;
    private XRLabel captionLabelSeven;
    private XRLabel captionLabelEight;
    private XRTable eighthTable;
    private XRTableRow eighthTableRowOne;
    private XRTableCell eighthTableCellOne;
    private XRTableCell eighthTableCellTwo;
    private XRTableCell eighthTableCellThree;
    private XRTableCell eighthTableCellFour;
    private XRTableCell eighthTableCellFive;
    private XRTableRow eighthTableRowTwo;
    private XRTableCell eighthTableRowTwoCellOne;
    private XRTableCell eighthTableRowTwoCellTwo;
    private XRTableCell eighthTableRowTwoCellThree;
    private XRTableCell eighthTableRowTwoCellFour;
    private XRTableCell eighthTableRowTwoCellFive;
    private Parameter reportParameterSeven;
    private XRTable ninthTable;
    private XRTableRow ninthTableRowOne;
    private XRTableCell ninthTableCellOne;
    private XRTableCell ninthTableCellTwo;
    private XRTableCell ninthTableCellThree;
    private XRTableCell ninthTableCellFour;
    private XRTableCell ninthTableCellFive;
    private XRTableCell ninthTableCellSix;
    private XRTableCell ninthTableCellSeven;
    private XRTableCell ninthTableCellEight;
    private XRTableCell ninthTableCellNine;
    private XRTableCell ninthTableCellTen;
    private XRTableCell ninthTableCellEleven;
    private XRTableCell ninthTableCellTwelve;
    private XRTableCell ninthTableCellThirteen;
    private XRTableCell ninthTableCellFourteen;
    private XRTableCell ninthTableCellFifteen;
    private XRTableCell ninthTableCellSixteen;
    private XRTableCell ninthTableCellSeventeen;
    private GroupHeaderBand groupHeaderOne;
    private XRTable tenthTable;
    private XRTableRow tenthTableRowOne;
    private XRTableCell tenthTableCellOne;
    private XRTableCell tenthTableCellTwo;
    private XRTableCell tenthTableCellThree;
    private XRTableCell tenthTableCellFour;
    private XRTableCell tenthTableCellFive;
    private XRTableCell tenthTableCellSix;
    private XRTableCell tenthTableCellSeven;
    private XRTableCell tenthTableCellEight;
    private XRTableRow eleventhTableRow;
    private XRTableCell eleventhTableCellOne;
    private XRTableCell eleventhTableCellTwo;
    private XRTableCell eleventhTableCellThree;
    private XRTableCell eleventhTableCellFour;
    private XRTableCell eleventhTableCellFive;
    private XRTableCell eleventhTableCellSix;
    private XRTableCell eleventhTableCellSeven;
    private XRTableCell eleventhTableCellEight;
    private XRTableCell eleventhTableCellNine;
    private XRTableCell eleventhTableCellTen;
    private XRTableCell eleventhTableCellEleven;
    private XRTableCell eleventhTableCellTwelve;
    private XRTableCell eleventhTableCellThirteen;
    private XRTableCell eleventhTableCellFourteen;
    private XRTableCell eleventhTableCellFifteen;
    private XRLabel groupHeaderOneLabel;
    private GroupHeaderBand groupHeaderTwo;
    private XRLabel groupHeaderTwoLabel;
    private DetailReportBand fourthDetailReportBand;
    private DetailBand fourthDetailBand;
    private XRLabel detailLabelOne;
    private XRLabel detailLabelTwo;
    private XRLabel detailLabelThree;
    private XRLabel detailLabelFour;
    private XRLabel detailLabelFive;
    private XRLabel detailLabelSix;
    private XRLabel detailLabelSeven;
    private XRLabel detailLabelEight;
    private XRTable twelfthTable;
    private XRTableRow twelfthTableRowOne;
    private XRTableCell twelfthTableCellOne;
    private XRTableCell twelfthTableCellTwo;
    private XRTableCell twelfthTableCellThree;
    private XRTableCell twelfthTableCellFour;
    private XRTableCell twelfthTableCellFive;
    private XRTableCell twelfthTableCellSix;
    private XRTableRow twelfthTableRowTwo;
    private XRTableCell twelfthTableRowTwoCellOne;
    private XRTableCell twelfthTableRowTwoCellTwo;
    private XRTableCell twelfthTableRowTwoCellThree;
    private XRTableCell twelfthTableRowTwoCellFour;
    private XRTableCell twelfthTableRowTwoCellFive;
    private XRTableRow twelfthTableRowThree;
    private XRTableCell twelfthTableRowThreeCellOne;
    private XRTableCell twelfthTableRowThreeCellTwo;
    private XRTableCell twelfthTableRowThreeCellThree;
    private XRTableCell twelfthTableRowThreeCellFour;
    private XRTableCell twelfthTableRowThreeCellFive;
    private XRTableCell twelfthTableRowThreeCellSix;
    private XRLabel detailLabelNine;
    private XRLabel detailLabelTen;
    private XRLabel detailLabelEleven;
    private XRTableCell twelfthTableRowTwoCellSix;
    private XRTableRow thirteenthTableRow;
    private XRTableCell thirteenthTableCellOne;
    private XRTableCell thirteenthTableCellTwo;
    private XRTableCell thirteenthTableCellThree;
    private XRTableCell thirteenthTableCellFour;
    private XRTableCell thirteenthTableCellFive;
    private XRTableCell thirteenthTableCellSix;
    private XRTable fourteenthTable;
    private XRTableRow fourteenthTableRow;
    private XRTableCell fourteenthTableCellOne;
    private XRTableCell fourteenthTableCellTwo;
    private XRTableCell footerCell;
    private XRTable fifteenthTable;
    private XRTableRow fifteenthTableRow;
    private XRTableCell fifteenthTableCellOne;
    private XRTableCell fifteenthTableCellTwo;
    private XRTableCell fifteenthTableCellThree;
    private XRTableCell fifteenthTableCellFour;
    private XRTableCell fifteenthTableCellFive;
    private XRTableCell fifteenthTableCellSix;
    private XRTableCell fifteenthTableCellSeven;
    private XRTableCell fifteenthTableCellEight;
    private XRTableCell fifteenthTableCellNine;
    private XRTableCell fifteenthTableCellTen;
    private XRTableCell fifteenthTableCellEleven;
    private XRTableCell fifteenthTableCellTwelve;
    private XRTableCell fifteenthTableCellThirteen;
    private XRTableCell fifteenthTableCellFourteen;
    private XRTableCell fifteenthTableCellFifteen;
    private XRLabel detailLabelTwelve;
    private XRLabel detailLabelThirteen;
    private XRLabel detailLabelFourteen;
    /// <summary>
    /// Data source that the constructor binds to the converted monitor rather than the original
    /// one.
    /// </summary>
    private ObjectDataSource monitorDataSource;
    private DetailReportBand fifthDetailReportBand;
    private DetailBand fifthDetailBand;
    private ReportHeaderBand firstReportHeader;
    private XRLabel reportHeaderLabelOne;
    private XRTable sixteenthTable;
    private XRTableRow sixteenthTableRowOne;
    private XRTableCell sixteenthTableCellOne;
    private XRTableCell sixteenthTableCellTwo;
    private XRTableCell sixteenthTableCellThree;
    private XRTableCell sixteenthTableCellFour;
    private XRTableCell sixteenthTableCellFive;
    private XRTableCell sixteenthTableCellSix;
    private XRTableCell sixteenthTableCellSeven;
    private XRTableCell sixteenthTableCellEight;
    private XRTableRow seventeenthTableRow;
    private XRTableCell seventeenthTableCellOne;
    private XRTableCell seventeenthTableCellTwo;
    private XRTableCell seventeenthTableCellThree;
    private XRTableCell seventeenthTableCellFour;
    private XRTableCell seventeenthTableCellFive;
    private XRTableCell seventeenthTableCellSix;
    private XRTableCell seventeenthTableCellSeven;
    private XRTableCell seventeenthTableCellEight;
    private XRTableCell seventeenthTableCellNine;
    private XRTableCell seventeenthTableCellTen;
    private XRTableCell seventeenthTableCellEleven;
    private XRTableCell seventeenthTableCellTwelve;
    private XRTableCell seventeenthTableCellThirteen;
    private XRTableCell seventeenthTableCellFourteen;
    private XRTableCell seventeenthTableCellFifteen;
    private DetailReportBand SecondaryPortBand;
    private DetailBand sixthDetailBand;
    private ReportHeaderBand secondReportHeader;
    private XRLabel reportHeaderLabelTwo;
    private XRLabel reportHeaderLabelThree;
    private XRTable eighteenthTable;
    private XRTableRow eighteenthTableRow;
    private XRTableCell eighteenthTableCellOne;
    private XRTableCell eighteenthTableCellTwo;
    private XRTableCell eighteenthTableCellThree;
    private XRTableCell eighteenthTableCellFour;
    private XRTableCell eighteenthTableCellFive;
    private XRTableCell eighteenthTableCellSix;
    private XRTableCell eighteenthTableCellSeven;
    private XRTableCell eighteenthTableCellEight;
    private XRTableCell eighteenthTableCellNine;
    private XRTableCell eighteenthTableCellTen;
    private XRTableCell eighteenthTableCellEleven;
    private XRTableCell eighteenthTableCellTwelve;
    private XRTableCell eighteenthTableCellThirteen;
    private XRTableCell eighteenthTableCellFourteen;
    private XRTableCell eighteenthTableCellFifteen;
    private XRLabel totalsLabel;
    private XRTable nineteenthTable;
    private XRTableRow nineteenthTableRow;
    private XRTableCell nineteenthTableCellOne;
    private XRTableCell nineteenthTableCellTwo;
    private XRTableCell nineteenthTableCellThree;
    private XRLabel totalsLabelTwo;
    private XRTable twentiethTable;
    private XRTableRow twentiethTableRow;
    private XRTableCell twentiethTableCellOne;
    private XRTableCell twentiethTableCellTwo;
    private XRTableCell twentiethTableCellThree;
    private XRTableCell twentiethTableCellFour;
    private XRTableCell twentiethTableCellFive;
    private XRTableCell twentiethTableCellSix;
    private XRTableCell twentiethTableCellSeven;
    private XRTableCell twentiethTableCellEight;
    private XRTableCell twentiethTableCellNine;
    private XRTableCell twentiethTableCellTen;
    private XRTableCell twentiethTableCellEleven;
    private XRTableCell twentiethTableCellTwelve;
    private XRTableCell twentiethTableCellThirteen;
    private XRTableCell twentiethTableCellFourteen;
    private XRTableCell twentiethTableCellFifteen;
    private XRTable twentyFirstTable;
    private XRTableRow twentyFirstTableRow;
    private XRTableCell twentyFirstTableCellOne;
    private XRTableCell twentyFirstTableCellTwo;
    private XRTableCell twentyFirstTableCellThree;
    private XRTableCell twentyFirstTableCellFour;
    private XRTableCell twentyFirstTableCellFive;
    private XRTableCell twentyFirstTableCellSix;
    private XRTableCell twentyFirstTableCellSeven;
    private XRTableCell twentyFirstTableCellEight;
    private XRTableCell twentyFirstTableCellNine;
    private XRTableCell twentyFirstTableCellTen;
    private XRTableCell twentyFirstTableCellEleven;
    private XRTableCell twentyFirstTableCellTwelve;
    private XRTableCell twentyFirstTableCellThirteen;
    private XRTableCell twentyFirstTableCellFourteen;
    private XRTableCell twentyFirstTableCellFifteen;
    private XRTableCell twentyFirstTableCellSixteen;
    private XRTableCell twentyFirstTableCellSeventeen;
    private XRLabel pageFooterLabel;
    private Parameter reportParameterEight;

    /// <summary>
    /// Fetches the settings object from OptionManagerProvider on every read; the report keeps no
    /// copy, so two reads may return different objects if the provider's result changes.
    /// </summary>
    OptionSettings OptionManager
    {
        get { return OptionManagerProvider.GetOptionManager(); }
    }

    /// <summary>
    /// Plain pass-through to the company field with no checks; null and empty strings are stored as
    /// given.
    /// </summary>
    public string Company
    {
        get { return company; }
        set { company = value; }
    }

    /// <summary>
    /// The order of steps matters. The monitor fields are assigned before the second call on this,
    /// and the data sources are bound only after both calls on this have run. The title is set
    /// before the two further calls on this, and the parameters are filled last. A null argument
    /// reaches InstanceHolder4223.bpxr and SelfHolder218.CevConverter unchanged, so its effect
    /// depends on those methods.
    /// </summary>
    public BunkerPortReport(OperationMonitor om)
    {
        // The first call on the new instance runs before any field is set from the argument, so it
        // can only see the field initializers' state.
        InstanceHolder4213.bpxp(this);
        operationMonitor = om;
        // This reads operationMonitor, so it depends on the assignment just above; comparing the
        // converted monitor instead could give a different result.
        defaultValueFlag = InstanceHolder4223.bpxr(operationMonitor) == SheetType.Freights;
        // The explicit cast throws InvalidCastException if the converter returns an object that is
        // not an OperationMonitor; a null result passes the cast and is stored as null.
        monitor = (OperationMonitor)SelfHolder218.CevConverter(om);
        // This runs only after both monitor fields hold their values, so code reached from here
        // can read either of them.
        InstanceHolder4233.bpxt(this);

        {
            // The original and the converted monitor go to different data sources; swapping these
            // arguments would swap which data each part of the layout shows.
            SingletonHolder5452.bmzi(operationDataSource, om);
            SingletonHolder5452.bmzi(monitorDataSource, monitor);
        }

        // Both flags come from CargoQuery.awhm applied to the same report context, but the query
        // is evaluated once for each flag rather than shared.
        includeSummary = SingletonHolder4032.bmoi(CargoQuery.awhm(ReportContextAccessor.bpxv(this)));
        includeDetails = SingletonHolder4042.bmok(CargoQuery.awhm(ReportContextAccessor.bpxv(this)));
        // The time zone information comes from the constructor's argument directly, not from
        // either field, though the original-monitor field holds the same reference.
        var timeZoneInfo = InstanceHolder4243.bpxx(om);
        // The offset is computed from TimeSpan.Zero and the time zone information; it is used only
        // in the non-local branch below.
        var utcOffset = SingletonHolder2243.bmao(TimeSpan.Zero, timeZoneInfo);
        // The branch depends only on the time zone type. For Local, the computed offset is ignored
        // and the title is a single resource string. For any other type, the offset text is
        // appended to a different resource string.
        if (InstanceHolder4253.bpxz(timeZoneInfo) == TimeZoneType.Local)
        {
            ReportTitle = StringTable2.StringResolver(138766);
        }
        else
        {
            // string.Concat treats a null argument as an empty string, so a null offset text
            // yields just the resource prefix instead of an exception.
            ReportTitle = string.Concat(StringTable2.StringResolver(138630), InstanceHolder4263.bpyb(utcOffset));
        }

        // Runs after ReportTitle is assigned, so code reached from here sees the final title.
        InstanceHolder4273.bpyd(this);
        // Passes the personal options taken from the report context, read again here rather than
        // cached from the earlier query.
        InstanceHolder4283.bpyf(this, ReportContextAccessor.bpxv(this).PersonalOptions);

        {
            // The builder exists only inside this block. It is filled from a character constant
            // and the context's ApplyState level, then embedded into the format string.
            var builder = InstanceHolder2792.bnvi();
            InstanceHolder2802.bnvk(builder, (char)ConstantProvider.IntConstantProvider(28), ReportContextAccessor.bpxv(this).ApplyState.Level);
            // string.Format uses the builder's text form as the format argument, so the parameter
            // receives whatever the builder holds after the call above. CultureInfo.CurrentCulture
            // makes any culture-sensitive formatting depend on the calling thread's culture.
            SingletonHolder5482.bmzo(reportParameterFour, string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(138929), builder));
        }

        // The same chain of calls, InstanceHolder4293.bpyh then InstanceHolder4303.bpyj, runs on
        // the original monitor here and on the converted monitor in the next statement. The two
        // statements differ only in that input and in the final method, bpyl here and bpyn there.
        SingletonHolder5482.bmzo(reportParameterSeven, InstanceHolder4313.bpyl(this, InstanceHolder4303.bpyj(InstanceHolder4293.bpyh(operationMonitor))));
        // Uses the converted monitor, so if the conversion returned null, that null enters the
        // chain at this point.
        SingletonHolder5482.bmzo(reportParameterEight, InstanceHolder4323.bpyn(this, InstanceHolder4303.bpyj(InstanceHolder4293.bpyh(monitor))));
    }
}
