/*
 * Builds the sea consumption table rows of the monitor report, saves the print parameters the user
 * submits, and decides the borders of port rotation and bunker cells as they print. Border methods
 * highlight only the row whose update item string equals the string form of
 * pLastUpdatedPortItemId, and only while pShowStatusLine is 1. BorderBottom_BeforePrint and
 * DepartureBorder_BeforePrint read the current PortRotation1 row. The Draw… helpers take a row
 * index into a list of MonitorReportViewItem and use IsFirstBunkerRow and IsLastBunkerRow to
 * outline a group of bunker rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Option;
using System.Linq;
using Jaldevo.Tramper.BusinessLogic.Headquarter;
using Jaldevo.Tramper.BusinessLogic.Monitor;
using Jaldevo.Tramper.Shared.Monitor.Report;
using Jaldevo.Tramper.Report.Operation;
using static System.String;
using DataUtil = Jaldevo.Tramper.BusinessLogic.Common.DataUtil;

namespace Jaldevo.Tramper.Report.Monitor
{
    public partial class MonitorReport
    {
        /// <summary>
        /// Adds one row to tbSeaConsumption for each key, in the order returned by
        /// DataUtil.GetLayoutSeaConsumptionOrder. Each row holds a title cell and three consumption
        /// cells, in that order. Rows are appended to whatever the table already holds.
        /// </summary>
        private void SetSeaComsumption()
        {
            // This list sets both the row order and the keys passed to the three consumption
            // lookups. Each key is also printed as the row title.
            System.Collections.Generic.List<string> headerOrderFormula
                = DataUtil.GetLayoutSeaConsumptionOrder(monitor, false);
            // A fresh row object is assigned on each pass, so no cells are shared between rows.
            XRTableRow tr;

            foreach (string seaConsumptionDataKey in headerOrderFormula)
            {
                tr = new XRTableRow();

                XRTableCell titleCell = new XRTableCell();
                // The key is shown exactly as returned, with no translation or formatting.
                titleCell.Text = seaConsumptionDataKey;
                titleCell.TextAlignment
                    = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                // Title text that does not fit the cell width is cut at a character and ends with
                // an ellipsis.
                titleCell.TextTrimming = StringTrimming.EllipsisCharacter;
                // Every new cell starts with no border; only the final row gets a bottom border
                // after the loop.
                titleCell.Borders
                    = DevExpress.XtraPrinting.BorderSide.None;
                // Each cell copies the width of its matching header cell, so the body columns line
                // up with the header columns.
                titleCell.WidthF
                    = tcSeaConsumptionBunkerHeader.WidthF;

                tr.Cells.Add(titleCell);

                // The normal, ECA and normal-ECA values are looked up separately by key, and
                // SetConsumptionCellText turns each value into the cell's text.
                double normalPassageValue
                    = GetNormalPassageConsumption(seaConsumptionDataKey);
                XRTableCell normalPassageCell = new XRTableCell();
                normalPassageCell.TextAlignment
                    = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                normalPassageCell.Borders
                    = DevExpress.XtraPrinting.BorderSide.None;
                normalPassageCell.WidthF
                    = tcSeaConsumptionNormalPassageHeader.WidthF;
                SetConsumptionCellText(normalPassageCell, normalPassageValue);

                tr.Cells.Add(normalPassageCell);

                double ecaPassageValue
                    = GetEcaPassageConsumption(seaConsumptionDataKey);
                XRTableCell ecaPassageCell = new XRTableCell();
                ecaPassageCell.TextAlignment
                    = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                ecaPassageCell.Borders
                    = DevExpress.XtraPrinting.BorderSide.None;
                ecaPassageCell.WidthF
                    = tcSeaConsumptionEcaPassageHeader.WidthF;
                SetConsumptionCellText(ecaPassageCell, ecaPassageValue);

                tr.Cells.Add(ecaPassageCell);

                double normalEcaPassageValue
                    = GetNormalEcaPassageConsumption(seaConsumptionDataKey);
                XRTableCell normalEcaPassageCell = new XRTableCell();
                normalEcaPassageCell.TextAlignment
                    = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                normalEcaPassageCell.Borders
                    = DevExpress.XtraPrinting.BorderSide.None;
                normalEcaPassageCell.WidthF
                    = tcSeaConsumptionNormalEcaPassageHeader.WidthF;
                SetConsumptionCellText(normalEcaPassageCell, normalEcaPassageValue);

                tr.Cells.Add(normalEcaPassageCell);
                // The row is added only after all four cells are in it, so the cell order is
                // title, normal, ECA, normal-ECA.
                tbSeaConsumption.Rows.Add(tr);
            }
            
            // 마지막 행에는 하단 테두리 그리기
            foreach (XRTableCell cell in tbSeaConsumption.Rows[
                tbSeaConsumption.Rows.Count - 1].Cells)
            {
                // This replaces the None set in the loop, but only for the cells of the last row,
                // closing the table with a single line.
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }

        /// <summary>
        /// Runs when the user submits the report parameters and only forwards to SavePrintOption;
        /// sender and e are not read.
        /// </summary>
        private void VoyageReport_ParametersRequestSubmit(object sender,
            DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            SavePrintOption();
        }

        /// <summary>
        /// Monitor옵션 환경설정 PersonalOption 목록에 저장
        /// </summary>
        private void SavePrintOption()
        {
            // export option이 report 내에 공용적 속성이니 regi 말고
            // personal option에 저장
            PersonalOptions personalOptions = UserInformation.GetUserPersonalOption();
            // The approval values are cast with (string), so a null value is stored as null and a
            // non-string value throws InvalidCastException.
            personalOptions.Approval0 = (string)this.pApproval0.Value;
            personalOptions.Approval1 = (string)this.pApproval1.Value;
            personalOptions.Approval2 = (string)this.pApproval2.Value;
            personalOptions.Approval3 = (string)this.pApproval3.Value;

            // A new PersonalInfo takes name and department from the parameters but keeps the SID
            // already stored, so saving does not lose it.
            PersonalInfo personalInfo = new PersonalInfo();
            personalInfo.Name = (string)this.pName.Value;
            personalInfo.Department = (string)this.pDepartment.Value;
            personalInfo.SID = personalOptions.GetPersonalInfo().SID;
            personalOptions.SetPersonalInfo(personalInfo);

            // The whole options object is written back, carrying the approval and personal info
            // changes made above.
            UserInformation.SetUserPersonalOption(personalOptions);

            // CreateSubKey opens this key under HKEY_CURRENT_USER, or creates it if it does not
            // exist.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant.REGISTRY_SDS);

            try
            {
                // Each display option is unboxed with (int), so each parameter must hold a boxed
                // int; any other boxed type, or null, throws before the write.
                regKey.SetValue(
                    Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant.MONITOR_ROB_TYPE,
                    (int)this.pRobType.Value);
                regKey.SetValue(
                    Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant.MONITOR_STATUS_LINE,
                    (int)this.pShowStatusLine.Value);
                regKey.SetValue(
                    Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                        .MONITOR_OUT_PORT_ROTATION,
                    (int)this.pShowOutPortRotation.Value);
                regKey.SetValue(
                    Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant.MONITOR_TIME_TAYPE,
                    (int)this.pTimeType.Value);
            }
            finally
            {
                // Runs in finally, so the key is released even when a SetValue call throws partway
                // through.
                if (regKey != null) regKey.Dispose();
            }
        }

        /// <summary>
        /// 최종 갱신 포트 행이고 상태선 표시가 켜져 있으면 하단 테두리를 그림
        /// </summary>
        private void BorderBottom_BeforePrint(object sender, CancelEventArgs e)
        {
            // Concat turns the parameter value into a string so it can be compared with the row's
            // update item string.
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant.COMMON_EMPTY,
                pLastUpdatedPortItemId.Value);
            // Only XRTableCell senders are handled; for any other sender the method does nothing.
            XRTableCell cell = sender as XRTableCell;

            if (cell != null)
            {
                // If the current row is not a MonitorPortItem, the method returns and leaves the
                // cell's borders as they were.
                MonitorPortItem item = PortRotation1.GetCurrentRow() as MonitorPortItem;
                if (item == null)
                {
                    return;
                }

                // A bottom border needs all three conditions. For example, a parameter of "P1", an
                // item string of "P1" and a status line of 1 give Bottom. A status line of 0, or
                // an item string of "P2", gives None.
                if (lastUpdatedPortIdParamStr == null ||
                    !lastUpdatedPortIdParamStr.Equals(item.GetUpdateItemString()) ||
                    (int)pShowStatusLine.Value != 1)
                {
                    // Borders are set in every case, so the cell never keeps the value from an
                    // earlier row.
                    cell.Borders = BorderSide.None;
                }
                else
                {
                    cell.Borders = BorderSide.Bottom;
                }
            }
        }

        /// <summary>
        /// 최종 갱신 포트 행의 출항 칸 테두리를 그림
        /// </summary>
        private void DepartureBorder_BeforePrint(object sender, CancelEventArgs e)
        {
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                    .COMMON_EmPTY_StRING, pLastUpdatedPortItemId.Value);
            XRTableCell cell = sender as XRTableCell;

            if (cell != null)
            {
                // BookmarkAndHighlight is called for every printed cell, before the current row is
                // read and whether or not the row matches.
                PortRotation1.BookmarkAndHighlight();

                MonitorPortItem item = PortRotation1.GetCurrentRow() as MonitorPortItem;
                if (item == null)
                {
                    return;
                }

                // This is the same match test as in BorderBottom_BeforePrint; any row that fails
                // it loses all borders.
                if (lastUpdatedPortIdParamStr == null ||
                    !lastUpdatedPortIdParamStr.Equals(
                        item.GetUpdateItemString()) ||
                    (int)pShowStatusLine.Value != 1)                
                {
                    cell.Borders = BorderSide.None;
                    return;
                }
                else if (IsScrubberOut(item) || item.IsOutPort)
                {
                    // A matching scrubber-out or out-port row gets only a bottom line.
                    cell.Borders = BorderSide.Bottom;
                    return;
                }
                else
                {
                    // Any other matching row gets a full box around the departure cell.
                    cell.Borders = BorderSide.All;
                    return;
                }
            }
        }

        /// <summary>
        /// 다음 행과 갱신 항목이 달라지는 행이면 마지막 bunker row
        /// </summary>
        private bool IsLastBunkerRow(int rowIndex, List<MonitorReportViewItem> viewItems)
        {
            // ElementAtOrDefault returns null past the end of the list. For the final row, the
            // next value is therefore null, and a non-null bunker string counts as last. rowIndex
            // itself must be in range, because currViewItem is used without a null check.
            MonitorReportViewItem currViewItem = viewItems.ElementAtOrDefault(rowIndex);
            MonitorReportViewItem nextViewItem = viewItems.ElementAtOrDefault(rowIndex + 1);

            // For example, if rows 3 and 4 give the same string, row 3 is not last. If they
            // differ, or row 4 does not exist, row 3 is last.
            return currViewItem.GetBunkerItemString()
                != (nextViewItem == null ? null : nextViewItem.GetUpdateItemString());
        }

        private bool IsFirstBunkerRow(int rowIndex, List<MonitorReportViewItem> viewItems)
        {
            // A row is first in its bunker group when it carries a BunkerItem. An index out of
            // range throws here, because ElementAtOrDefault then returns null.
            return viewItems.ElementAtOrDefault(rowIndex).BunkerItem != null;
        }

        /// <summary>
        /// 최종 갱신 항목의 마지막 bunker row에 하단 테두리를 그림
        /// </summary>
        private void DrawBunkerBottom(XRTableCell cell, int rowIndex,
            List<MonitorReportViewItem> viewItems, Parameter lastUpdatedPortIdParam)
        {
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                    .COMMON_EmPTY_StRING, lastUpdatedPortIdParam.Value);
            // This takes the item at rowIndex itself. A null item is compared as null, which never
            // equals the parameter string, so the cell gets None.
            MonitorReportViewItem prevViewItem = viewItems.ElementAtOrDefault(rowIndex);

            if (lastUpdatedPortIdParamStr == null ||
                !lastUpdatedPortIdParamStr.Equals(prevViewItem == null
                    ? null : prevViewItem.GetUpdateItemString())
                || (int)pShowStatusLine.Value != 1)
                
            {
                cell.Borders = BorderSide.None;
            }
            else if (IsLastBunkerRow(rowIndex, viewItems))
            {
                // Within a matching update item, only the row that IsLastBunkerRow picks gets the
                // bottom line, so a group of bunker rows is underlined once.
                cell.Borders = BorderSide.Bottom;
            }
            else
            {
                cell.Borders = BorderSide.None;
            }
        }

        /// <summary>
        /// Out 행의 출항예정 칸 테두리
        /// </summary>
        private void DrawOutBunkerDepartureEstimatedBorder(XRTableCell cell,
            int rowIndex, List<MonitorReportViewItem> viewItems, Parameter lastUpdatedPortIdParam)
        {
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                    .COMMON_EmPTY_StRING, lastUpdatedPortIdParam.Value);
            // A rowIndex past the end gives null here, so the match test below fails and the cell
            // falls through to None.
            MonitorReportViewItem currViewItem = viewItems.ElementAtOrDefault(rowIndex);

            if (lastUpdatedPortIdParamStr != null &&
                lastUpdatedPortIdParamStr.Equals(currViewItem == null
                    ? null : currViewItem.GetUpdateItemString()) 
                && (int)pShowStatusLine.Value == 1)
            {
                // Scrubber 행이면 마지막 bunker row에만 하단 테두리
                if (IsScrubberOut(currViewItem))
                {
                    // A matching scrubber-out row gets a border only on its last bunker row,
                    // closing the group without side lines.
                    if (IsLastBunkerRow(rowIndex, viewItems))
                    {
                        cell.Borders = BorderSide.Bottom;
                    }
                    else
                    {
                        cell.Borders = BorderSide.None;
                    }

                    return;
                }

                // 첫 bunker row 이면 좌측과 상단, 아니면 좌측만 그림
                if (IsFirstBunkerRow(rowIndex, viewItems))
                {
                    // The first bunker row draws left and top, and later rows draw only left. A
                    // group of three rows thus forms the top-left corner and then a left edge.
                    cell.Borders = BorderSide.Left | BorderSide.Top;
                }
                else
                {
                    cell.Borders = BorderSide.Left;
                }

                return;
            }
            
            // Rows that do not match the last-updated item, or that print while the status line is
            // off, lose all borders.
            cell.Borders = BorderSide.None;
        }

        
        
        /// <summary>
        /// 출항예정 칸 테두리
        /// </summary>
        private void DrawBunkerDepartureEstimatedBorder(XRTableCell cell,
            int rowIndex, List<MonitorReportViewItem> viewItems, Parameter lastUpdatedPortIdParam)
        {
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                    .COMMON_EmPTY_StRING, lastUpdatedPortIdParam.Value);
            // Unlike the Out variant above, rows whose PortRotationType is Out are also treated
            // like scrubber-out rows. A null PortRotationType is compared as its default value.
            MonitorReportViewItem currViewItem = viewItems.ElementAtOrDefault(rowIndex);

            if (lastUpdatedPortIdParamStr != null &&
                lastUpdatedPortIdParamStr.Equals(currViewItem == null
                    ? null : currViewItem.GetUpdateItemString()) 
                && (int)pShowStatusLine.Value == 1)
            {
                // Scrubber 또는 Out 행이면 마지막 bunker row에만 하단 테두리
                if (IsScrubberOut(currViewItem) ||
                    currViewItem.PortRotationType.GetValueOrDefault() == PortRotationType.Out)
                {
                    // Scrubber-out and Out rows are only underlined at the end of their bunker
                    // group.
                    if (IsLastBunkerRow(rowIndex, viewItems))
                    {
                        cell.Borders = BorderSide.Bottom;
                    }
                    else
                    {
                        cell.Borders = BorderSide.None;
                    }

                    return;
                }
                
                // 첫 bunker row 이면 좌측과 상단, 아니면 좌측만 그림
                if (IsFirstBunkerRow(
                    rowIndex, viewItems))
                {
                    // Other matching rows draw the left edge and the top edge on the first bunker
                    // row, and the left edge only on rows after it.
                    cell.Borders = BorderSide.Left | BorderSide.Top;
                }
                else
                {
                    cell.Borders = BorderSide.Left;
                }

                return;
            }

            // Anything failing the match test gets no border.
            cell.Borders = BorderSide.None;
        }

        /// <summary>
        /// 출항 기타 칸 테두리
        /// </summary>
        private void DrawBunkerDepartureOthersBorder(
            XRTableCell cell, int rowIndex, List<MonitorReportViewItem> viewItems,
            Parameter lastUpdatedPortIdParam, bool isOutPort = false)
        {
            string lastUpdatedPortIdParamStr = Concat(
                Site.Jaldevo.Tramper.Common.Logging.Logger.Interface.Constant
                    .COMMON_EmPTY_StRING, lastUpdatedPortIdParam.Value);
            // The same gate as the estimated cell is used, so both departure cells of one row
            // agree on whether the row is highlighted.
            MonitorReportViewItem currViewItem = viewItems.ElementAtOrDefault(rowIndex);

            if (lastUpdatedPortIdParamStr != null &&
                lastUpdatedPortIdParamStr.Equals(currViewItem == null
                    ? null : currViewItem.GetUpdateItemString())
                && (int)pShowStatusLine.Value == 1)
            {
                // Scrubber 또는 Out 행이면 마지막 bunker row에만 하단 테두리
                if (IsScrubberOut(currViewItem) ||
                    currViewItem.PortRotationType.GetValueOrDefault() == PortRotationType.Out)
                {
                    // Scrubber-out and Out rows get only a bottom line on their last bunker row,
                    // as in the estimated cell.
                    if (IsLastBunkerRow(rowIndex, viewItems))
                    {
                        cell.Borders = BorderSide.Bottom;
                    }
                    else
                    {
                        cell.Borders = BorderSide.None;
                    }

                    return;
                }

                // 첫 bunker row 이면 상단만 그림
                if (IsFirstBunkerRow(rowIndex, viewItems))
                {
                    // For other matching rows, only the first bunker row draws a top edge. This
                    // cell draws no left edge, unlike the estimated cell.
                    cell.Borders = BorderSide.Top;
                }
                else
                {
                    cell.Borders = BorderSide.None;
                }

                return;
            }
            
            // Non-matching rows, or rows printed with the status line off, are cleared to no
            // border.
            cell.Borders = BorderSide.None;
        }
    }
}
