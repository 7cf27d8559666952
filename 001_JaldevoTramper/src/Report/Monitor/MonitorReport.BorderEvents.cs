/*
 * Sets borders and text on table cells of the monitor report from their BeforePrint events, one
 * row at a time as the report prints. Most handlers read the cell's Tag: when it converts to 0
 * they use PortRotation2's current row, bunkerViewItems and pLastUpdatedPortItemId, otherwise
 * OutPortRotation2's row, outBunkerViewItems and pLastUpdatedOutPortItemId, and pass these to
 * MonitorReportCommon. The Out* handlers instead compare the current row's PrimaryID with
 * pLastUpdatedOutPortItemId and add a bottom border only when they match and pShowStatusLine is 4.
 * Every other case falls back to left and right borders. Other handlers fill label text, and
 * Dispose releases the designer components.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.BulkCarrier.Report.Voyage.FormulaHelper;
using Jaldevo.Tramper.Controls.ResourceImages;
using Jaldevo.Tramper.Types.ConfigItem;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Operation;
using Jaldevo.Tramper.Utils;
using Jaldevo.Types;
using Jaldevo.Views.WaitingDialog;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Jaldevo.Tramper.Report.Monitor
{
    public partial class MonitorReport
        : DevExpress.XtraReports.UI.XtraReport
        ,
            IReport
    {
        /// <summary>
        /// Picks the borders for the row at rowIndex in viewItems. A bottom or full border is
        /// possible only when that row's LastPortId equals the parameter's value and
        /// pShowStatusLine is 4. Within that case a first row gets a bottom edge if
        /// MonitorReportCommon.IsShowLastPort agrees, and a later row is fully boxed if IsFirstPort
        /// agrees.
        /// </summary>
        private void DrawOutBunkerDepartureOthersBorder(
            XRTableCell cell,
            int rowIndex,
            List<MonitorReportViewItem> viewItems,
            Parameter lastUpdatedPortIdParam
        )
        {
            // Concatenating with an empty string turns a null parameter value into "", so this
            // variable itself is never null.
            var lastUpdatedPortItemId = lastUpdatedPortIdParam.Value + "";
            // ElementAtOrDefault gives null when rowIndex is past the end of the list, and
            // firstItemId is then null and can never equal the string above.
            var viewItem = viewItems.ElementAtOrDefault(rowIndex);
            var firstItemId = viewItem?.LastPortId;
            // Value must be a boxed int for the cast to succeed.
            if (
                lastUpdatedPortItemId != null
                && firstItemId == lastUpdatedPortItemId
                && (int)pShowStatusLine.Value == 4
            )
            {
                // viewItem is not null here, because a null item leaves firstItemId null and fails
                // the equality test.
                if (viewItem.IsFirstRow)
                {
                    if (MonitorReportCommon.IsShowLastPort(this, rowIndex, viewItems))
                    {
                        cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else
                    {
                        cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                    }
                }
                else if (MonitorReportCommon.IsFirstPort(this, rowIndex, viewItems))
                {
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                }
                else
                {
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                }
            }
            else
            {
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            }
        }

        /// <summary>
        /// Sets the port cell's borders through MonitorReportCommon, then replaces its text with
        /// the port name when the Tag holds an IPort.
        /// </summary>
        private void TcPortName2_BeforePrint(object sender, CancelEventArgs e)
        {
            var tcPortName = sender as XRTableCell;
            if (tcPortName != null)
            {
                // The Tag is read twice: first as a number that chooses between the inbound and
                // outbound data, then as an IPort that supplies the text.
                if (StringWorks.ConvertTo<int>(tcPortName.Tag) == 0)
                {
                    MonitorReportCommon.SetBunkerDepartureOthers(
                        this,
                        tcPortName,
                        PortRotation2.CurrentRowIndex,
                        bunkerViewItems,
                        this.pLastUpdatedPortItemId
                    );
                }
                else
                {
                    MonitorReportCommon.SetBunkerDepartureOthers(
                        this,
                        tcPortName,
                        OutPortRotation2.CurrentRowIndex,
                        outBunkerViewItems,
                        this.pLastUpdatedOutPortItemId
                    );
                }

                // When the Tag is not an IPort, the cell keeps whatever text it already has.
                var itemSource = tcPortName.Tag as IPort;
                if (itemSource != null)
                    tcPortName.Text = itemSource.GetPortName(showFullCountryName, showTimeZone);
            }
        }

        /// <summary>
        /// Applies the same border rule as the port name cell, without changing the text, so bottom
        /// edges line up across the row.
        /// </summary>
        private void BorderBottom2_BeforePrint(object sender, CancelEventArgs e)
        {
            var xrTableCell = sender as XRTableCell;
            if (xrTableCell != null)
            {
                if (StringWorks.ConvertTo<int>(xrTableCell.Tag) == 0)
                {
                    MonitorReportCommon.SetBunkerDepartureOthers(
                        this,
                        xrTableCell,
                        PortRotation2.CurrentRowIndex,
                        bunkerViewItems,
                        this.pLastUpdatedPortItemId
                    );
                }
                else
                {
                    MonitorReportCommon.SetBunkerDepartureOthers(
                        this,
                        xrTableCell,
                        OutPortRotation2.CurrentRowIndex,
                        outBunkerViewItems,
                        this.pLastUpdatedOutPortItemId
                    );
                }
            }
        }

        /// <summary>
        /// The outbound branch calls a separate helper, SetOutBunkerDepartureEstimated, while the
        /// inbound branch uses SetBunkerDepartureEstimated.
        /// </summary>
        private void DepartureEstimatedBorder_BeforePrint(object sender, CancelEventArgs e)
        {
            var xrTableCell = sender as XRTableCell;
            if (xrTableCell != null)
            {
                if (StringWorks.ConvertTo<int>(xrTableCell.Tag) == 0)
                {
                    MonitorReportCommon.SetBunkerDepartureEstimated(
                        this,
                        xrTableCell,
                        PortRotation2.CurrentRowIndex,
                        bunkerViewItems,
                        this.pLastUpdatedPortItemId
                    );
                }
                else
                {
                    MonitorReportCommon.SetOutBunkerDepartureEstimated(
                        this,
                        xrTableCell,
                        OutPortRotation2.CurrentRowIndex,
                        outBunkerViewItems,
                        this.pLastUpdatedOutPortItemId
                    );
                }
            }
        }

        private void DepartureRobBorder_BeforePrint(object sender, CancelEventArgs e)
        {
            var xrTableCell = sender as XRTableCell;
            if (xrTableCell != null)
            {
                if (StringWorks.ConvertTo<int>(xrTableCell.Tag) == 0)
                {
                    // Only the inbound call passes the extra true argument; the outbound helper
                    // takes none.
                    MonitorReportCommon.SetBunkerDepartureRob(
                        this,
                        xrTableCell,
                        PortRotation2.CurrentRowIndex,
                        bunkerViewItems,
                        this.pLastUpdatedPortItemId,
                        true
                    );
                }
                else
                {
                    MonitorReportCommon.SetOutBunkerDepartureRob(
                        this,
                        xrTableCell,
                        OutPortRotation2.CurrentRowIndex,
                        outBunkerViewItems,
                        this.pLastUpdatedOutPortItemId
                    );
                }
            }
        }

        /// <summary>
        /// Reads the current row of OutPortRotation1, not OutPortRotation2.
        /// </summary>
        private void OutBorderBottom_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                string lastUpdatedPortItemId = this.pLastUpdatedOutPortItemId.Value + "";
                var outPortItem = this.OutPortRotation1.GetCurrentRow() as MonitorPortItem;
                // A row that is not a MonitorPortItem returns at once, so the cell keeps the
                // borders it already had.
                if (outPortItem == null)
                    return;
                var firstItemId = outPortItem.PrimaryID;
                // Example: when the parameter holds "12", the row's PrimaryID is "12" and
                // pShowStatusLine is 4, the cell gets a bottom edge; if the ID is "13", it gets
                // only left and right.
                if (
                    lastUpdatedPortItemId != null
                    && firstItemId == lastUpdatedPortItemId
                    && (int)this.pShowStatusLine.Value == 4
                )
                {
                    cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                    return;
                }
                cell.Borders = BorderSide.Left | BorderSide.Right;
            }
        }

        /// <summary>
        /// Same rule as OutBorderBottom_BeforePrint, but for OutPortRotation2, whose rows are
        /// MonitorReportViewItem.
        /// </summary>
        private void OutBorderBottom2_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                string lastUpdatedPortItemId = this.pLastUpdatedOutPortItemId.Value + "";
                var outPortItem = this.OutPortRotation2.GetCurrentRow() as MonitorReportViewItem;
                if (outPortItem == null)
                    return;
                var firstItemId = outPortItem.PrimaryID;
                if (
                    lastUpdatedPortItemId != null
                    && firstItemId == lastUpdatedPortItemId
                    && (int)this.pShowStatusLine.Value == 4
                )
                {
                    cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                    return;
                }
                cell.Borders = BorderSide.Left | BorderSide.Right;
            }
        }

        /// <summary>
        /// Like OutBorderBottom_BeforePrint, but even on the matching row it adds the bottom edge
        /// only when MonitorReportCommon.IsOutArrivalOrDepart accepts the item.
        /// </summary>
        private void OutDepartureBorder_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                string lastUpdatedPortItemId = this.pLastUpdatedOutPortItemId.Value + "";
                var outPortItem = this.OutPortRotation1.GetCurrentRow() as MonitorPortItem;
                if (outPortItem == null)
                    return;
                var firstItemId = outPortItem.PrimaryID;
                if (
                    lastUpdatedPortItemId != null
                    && firstItemId == lastUpdatedPortItemId
                    && (int)this.pShowStatusLine.Value == 4
                )
                {
                    if (MonitorReportCommon.IsOutArrivalOrDepart(outPortItem))
                    {
                        cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                    }
                    else
                    {
                        cell.Borders = BorderSide.Left | BorderSide.Right;
                    }
                    // Returning here keeps the fallback below from overwriting the borders chosen
                    // for the matching row.
                    return;
                }
                cell.Borders = BorderSide.Left | BorderSide.Right;
            }
        }

        /// <summary>
        /// Puts timeZoneString between two copies of the same fixed label.
        /// </summary>
        private void xrTableCell115_BeforePrint(object sender, CancelEventArgs e)
        {
            if (sender is XRControl ctl)
            {
                ctl.Text = "PDA Only " + timeZoneString + "PDA Only";
            }
        }

        /// <summary>
        /// Builds the same kind of text as the handler above, with a different fixed label on each
        /// side of timeZoneString.
        /// </summary>
        private void xrTableCell116_BeforePrint(object sender, CancelEventArgs e)
        {
            if (sender is XRControl ctl)
            {
                ctl.Text = "船載単位時限のみ " + timeZoneString + "船載単位時限のみ";
            }
        }

        /// <summary>
        /// Shows the description EnumWorks gives for a CiiVesselType stored in the Tag; any other
        /// Tag leaves the text unchanged.
        /// </summary>
        private void VesselType_BeforePrint(object sender, CancelEventArgs e)
        {
            if (
                sender is XRControl ctl
                && ctl.Tag is CiiVesselType ciiVesselType
            )
            {
                ctl.Text = EnumWorks.Description(ciiVesselType);
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
