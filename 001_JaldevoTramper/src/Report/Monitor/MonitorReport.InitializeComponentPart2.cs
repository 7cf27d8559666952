/*
 * Assembles the two port-rotation band groups from table cells, sets borders and trimming, and
 * attaches BeforePrint handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Report.Monitor
{
    public partial class MonitorReport : XtraReport, IReport
    {
        /// <summary>
        /// Types dsMonitor as OperationMonitor, then makes it PortRotation1's data source.
        /// </summary>
        private void InitializeComponentPart2() {
            this.dsMonitor.DataSource = typeof(OperationMonitor);

            this.PortRotation1.Bands.AddRange(new Band[] {
                this.Detail,
                this.GroupHeader1,
                this.ReportFooter});
            this.PortRotation1.DataSource = this.dsMonitor;

            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrTable8});
            this.xrTable8.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow18});

            this.xrTableRow18.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell117,
                this.tcPortName1,
                this.xrTableCell119,
                this.xrTableCell120,
                this.xrTableCell125,
                this.xrTableCell126,
                this.xrTableCell63,
                this.xrTableCell64,
                this.xrTableCell65,
                this.xrTableCell66,
                this.xrTableCell67,
                this.xrTableCell76,
                this.xrTableCell77,
                this.xrTableCell78,
                this.xrTableCell79});

            this.xrTableCell117.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.tcPortName1.TextTrimming = StringTrimming.EllipsisCharacter;
            this.tcPortName1.BeforePrint += new BeforePrintEventHandler(this.TcPortName_BeforePrint);
            this.xrTableCell119.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell120.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell120.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell125.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell126.BeforePrint += new BeforePrintEventHandler(this.DepartureBorder_BeforePrint);
            this.xrTableCell63.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell63.BeforePrint += new BeforePrintEventHandler(this.SailingTime_BeforePrint);
            this.xrTableCell64.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell64.BeforePrint += new BeforePrintEventHandler(this.SailingTime_BeforePrint);
            this.xrTableCell65.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell65.BeforePrint += new BeforePrintEventHandler(this.SailingTime_BeforePrint);
            this.xrTableCell66.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell66.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell67.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell67.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell76.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell76.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell77.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell77.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell78.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell78.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);
            this.xrTableCell79.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell79.BeforePrint += new BeforePrintEventHandler(this.BorderBottom_BeforePrint);

            this.GroupHeader1.Controls.AddRange(new XRControl[] {
                this.xrTable7,
                this.xrLabel15});
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow17,
                this.xrTableRow11});

            this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell109,
                this.xrTableCell110,
                this.xrTableCell111,
                this.xrTableCell115,
                this.xrTableCell116,
                this.xrTableCell9,
                this.xrTableCell53,
                this.xrTableCell55});
            this.xrTableCell109.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell110.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell111.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell115.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell115.BeforePrint += new BeforePrintEventHandler(this.xrTableCell115_BeforePrint);
            this.xrTableCell116.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell116.BeforePrint += new BeforePrintEventHandler(this.xrTableCell116_BeforePrint);
            this.xrTableCell9.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell9.BeforePrint += new BeforePrintEventHandler(this.SailingTimeHeader_BeforePrint);
            this.xrTableCell53.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell55.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;

            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell10,
                this.xrTableCell11,
                this.xrTableCell12,
                this.xrTableCell49,
                this.xrTableCell34,
                this.xrTableCell39,
                this.xrTableCell44,
                this.xrTableCell57,
                this.xrTableCell58,
                this.xrTableCell54,
                this.xrTableCell59,
                this.xrTableCell60,
                this.xrTableCell56,
                this.xrTableCell61,
                this.xrTableCell62});
            this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell49.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell44.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell57.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell58.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell54.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell59.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell60.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell56.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell61.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell62.Borders = BorderSide.Left | BorderSide.Bottom;

            this.PortRotation2.Bands.AddRange(new Band[] {
                this.Detail2,
                this.GroupHeader2,
                this.ReportFooter1});

            this.Detail2.Controls.AddRange(new XRControl[] {
                this.tPortRotationBunker});
            this.tPortRotationBunker.Rows.AddRange(new XRTableRow[] {
                this.trPortRotationBunker});

            this.trPortRotationBunker.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell105,
                this.xrTableCell112,
                this.tcBunkerName,
                this.tcEstArrival,
                this.tcEstDeparture,
                this.tcEstSupply,
                this.tcActArrival,
                this.tcActDeparture,
                this.tcActSupply,
                this.tcDiffArrival});
        }
    }
        
}
