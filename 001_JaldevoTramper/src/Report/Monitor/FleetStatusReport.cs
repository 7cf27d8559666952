/*
 * Builds a two-section fleet status print report from a list of fleet status items and a map
 * picture. The constructor binds the items to the first detail band and flattens each item's port
 * bunker entries into view rows for the second band. It also decodes the map bytes and fills
 * report parameters from the registry and from the stored personal options. At print time,
 * BeforePrint handlers read the chosen ROB mode, time unit and map setting to decide what is
 * shown, blank out repeated vessel names and draw borders so that rows of one vessel read as a
 * group. On parameter submit, the chosen values are written back to the personal options and the
 * registry, so the next report starts from them.
 */
#pragma warning disable CS0168
#pragma warning disable CS0219
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Security;
using System.Security.Cryptography;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;
using DevExpress;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Xml.Serialization;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo;
using Jaldevo.Tramper.Controller.Monitor;
using System.Drawing.Imaging;
using Jaldevo.Tramper.Controller;
using Jaldevo.Tramper.Util;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System.ComponentModel.DataAnnotations.Schema;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Data;
using Newtonsoft.Json;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Util.Windows.Forms;

namespace Jaldevo.Tramper.Report.Monitor
{
    public class FleetStatusReport : DevExpress.XtraReports.UI.XtraReport,Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// Shared option store reached through the application object; read in the constructor for
        /// print info and again in SavePrintOption to keep the stored company.
        /// </summary>
        private Jaldevo.Tramper.Types.Option.OptionManager OptionManager
        {
            get
            {
                return JaldevoApp.Tramper.Tramper.OptionManager;
            }
        }


        // Exec Company
        public string Company {
            // Filled from the stored personal options in SetPrintInfo during construction; the
            // report does not write it back when options are saved.
            get; set;
        }

        /// <summary>
        /// Rows of the first detail band, in the order given by the caller; border and vessel-name
        /// logic index into this list with FleetStatus1.CurrentRowIndex, so it must match the
        /// band's data source.
        /// </summary>
        private readonly IList<FleetStatusItem> fleetStatusItems;
        /// <summary>
        /// Flattened bunker rows bound to FleetStatus2; indexed with FleetStatus2.CurrentRowIndex
        /// by the bunker cell handlers, so it must be the same list instance as that band's data
        /// source.
        /// </summary>
        private readonly List<FleetStatusReportViewItem> bunkerViewItems;
        /// <summary>
        /// Decoded once in the constructor and handed to xrMap only when the map parameter is
        /// Visible.
        /// </summary>
        private readonly System.Drawing.Image mapImage;

        /// <summary>
        /// These three parameters are created here rather than in InitializeComponent, and
        /// SetParameter gives them their types, registry values and registration in Parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pRobType = new DevExpress.XtraReports.Parameters.Parameter();
        private DevExpress.XtraReports.Parameters.Parameter pTimeType = new DevExpress.XtraReports.Parameters.Parameter();
        private DevExpress.XtraReports.Parameters.Parameter pMapVisible = new DevExpress.XtraReports.Parameters.Parameter();
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand ReportInfo;
        /// <summary>
        /// Approval title parameters, filled from PersonalOptions on construction and saved back on
        /// parameter submit.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pApproval0;
        private DevExpress.XtraReports.Parameters.Parameter pApproval1;
        private DevExpress.XtraReports.Parameters.Parameter pApproval2;
        private DevExpress.XtraReports.Parameters.Parameter pApproval3;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        /// <summary>
        /// Receives a numeric format pattern string such as "0.00", built in the constructor from
        /// the configured decimal place count.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lbDepartment;
        private DevExpress.XtraReports.UI.XRLabel lbAuthor;
        /// <summary>
        /// First data section (Level 0), one row per FleetStatusItem.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand FleetStatus1;
        private DevExpress.XtraReports.UI.DetailBand FleetStatus1Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell fs1Vessel;
        private DevExpress.XtraReports.UI.XRTableCell tcRotationType1;
        private DevExpress.XtraReports.UI.XRTableCell tcPortName1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Lives in ReportFooter, so hiding the footer also hides the map.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrMap;
        private DevExpress.XtraReports.Parameters.Parameter pDepartment;
        private DevExpress.XtraReports.Parameters.Parameter pName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Second data section (Level 1), one row per bunker view item; hidden when the ROB mode is
        /// Total.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand FleetStatus2;
        private DevExpress.XtraReports.UI.DetailBand FleetStatus2Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        /// <summary>
        /// The vessel cell of the bunker table; DrowBorder never gives it a top border between rows
        /// of the same vessel, so the vessel column reads as one merged block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tcBunkerVessel;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell tcConsumptionBunkerName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.GroupHeaderBand FleetStatus2GroupHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.GroupHeaderBand FleetStatus1GroupHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        /// <summary>
        /// Header cell whose caption changes with the time unit parameter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell headerSteamingTime;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;

        //Init
        public FleetStatusReport(IList<Jaldevo.Tramper.Types.Monitor.FleetStatusItem> fleetStatusItems, byte[] mapImageData)
        {
            // Designer setup must run first because every later step writes to bands and
            // parameters it creates.
            InitializeComponent();

            string decimalStr;

            this.fleetStatusItems = fleetStatusItems;
            // Needs the fleetStatusItems field already assigned, since BuildBunkerViewItem reads
            // the field rather than the constructor argument.
            bunkerViewItems = BuildBunkerViewItem();

            // The bands print from the same list instances that the BeforePrint handlers index,
            // keeping CurrentRowIndex and list positions in step.
            FleetStatus1.DataSource = fleetStatusItems;
            FleetStatus2.DataSource = bunkerViewItems;

            // Map bytes are decoded once here; the image is reused for every print run of this
            // report.
            mapImage = System.Drawing.Image.FromStream(new MemoryStream(mapImageData));

            // SetParameter loads the ROB, time and map choices from the registry; SetPrintInfo
            // then fills approval titles and user info from the stored PersonalOptions.
            SetParameter();
            SetPrintInfo((Jaldevo.Tramper.Types.Option.PersonalOptions)OptionManager.GetSetting(typeof(Jaldevo.Tramper.Types.Option.PersonalOptions)));

            // StringBuilder.Insert with a count inserts that many copies of "0"; for a configured
            // value of 2 this gives "00". A missing key or a non-numeric value makes the
            // dictionary lookup or int.Parse throw and construction fails.
            decimalStr = new StringBuilder().Insert(0, "0", int.Parse(Global.ValueSet["UploadTimeDecimalPlace"])).ToString();

            // Example: with two decimal places the parameter becomes "0.00"; with zero places it
            // becomes "0.".
            pDecimalPlace.Value = "0." + decimalStr;
        }    
     

        // Get Parameter Type Info
        private void SetParameter()
        {
            // Each parameter gets its enum type before a value is assigned, so the parameter form
            // offers the enum members.
            pRobType.Type = typeof(Jaldevo.Tramper.Types.Monitor.RobType);
            pRobType.Visible = true;

            pTimeType.Type = typeof(Jaldevo.Types.TimeUnitType);
            pTimeType.Visible = true;

            pMapVisible.Type = typeof(Jaldevo.Tramper.Types.Monitor.MapShapeType);
            pMapVisible.Visible = true;

            // Values are loaded before the parameters are added to the report's collection.
            SetParameterValue();

            Parameters.Add(pTimeType);
            Parameters.Add(pRobType);
            Parameters.Add(pMapVisible);
        }
            
        // Set Parameter Value From Registry
        private void SetParameterValue()
        {
            // CreateSubKey opens the key or creates it when absent, so a first run reads an empty
            // key and every setting falls back to the default 0.
            var registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Jaldevo.Tramper.Types.Define.RegistryConfigKey);
        
            try
            {
                // The stored values are the integers written by SavePrintOption; each is unboxed
                // straight to its enum, with 0 as the default member when the value name is
                // missing.
                pRobType.Value = (Jaldevo.Tramper.Types.Monitor.RobType)registryKey.GetValue("RobType", 0);
                pMapVisible.Value = (Jaldevo.Tramper.Types.Monitor.MapShapeType)registryKey.GetValue("VisibleMap", 0);
                pTimeType.Value = (Jaldevo.Types.TimeUnitType)registryKey.GetValue("TimeType", 0);
            }
            finally
            {
                // The key is closed even when a cast throws.
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }
        }

        // Set Print Info
        private void SetPrintInfo(PersonalOptions option)
        {
            pApproval0.Value = option.Approval0Title;
            pApproval1.Value = option.Approval1Title;
            pApproval2.Value = option.Approval2Title;
            pApproval3.Value = option.Approval3Title;

            // Name, department and company come from the nested PersonalInfo object of the stored
            // options.
            pName.Value = option.PersonalInfo.FullName;
            pDepartment.Value = option.PersonalInfo.DepartmentName;
            Company = option.PersonalInfo.Company;
        }



        // BunkerView 그룹 묶을때 사용할 뷰 아이템.
        private List<FleetStatusReportViewItem> BuildBunkerViewItem()
        {
            // Each FleetStatusItem expands into one view item per MonitorPortBunkerItem, with the
            // flag true only for its first bunker. Example: vessel A with bunkers X and Y, then
            // vessel B with Z, gives A/X (first), A/Y, B/Z (first). A vessel with no bunker items
            // contributes no rows.
            var viewItems = new List<FleetStatusReportViewItem>();
            viewItems.AddRange(
                        fleetStatusItems.SelectMany(fleetStatusItem => fleetStatusItem.MonitorPortBunkerItems
                        .Select((bunkerItem, index) => new FleetStatusReportViewItem(fleetStatusItem, bunkerItem, (index == 0)))));
            return viewItems;
        }

        // Border Unit
        private void DrowBorderCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared handler for fleet-table cells that need only borders; non-cell senders are
            // ignored.
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                    DrowBorder(cell);
        }

        // 셀 그리기
        private void DrowBorder(DevExpress.XtraReports.UI.XRTableCell cell, bool isBunker=false)
        {
            // Borders are cleared on every call because the same cell object prints for every row,
            // so borders from an earlier row would otherwise carry over.
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;

            if (HasTopBorder())
                cell.Borders |= DevExpress.XtraPrinting.BorderSide.Top;

            if (HasBottomBorder())
                cell.Borders |= DevExpress.XtraPrinting.BorderSide.Bottom;

            // Only bunker rows get top borders. The first row overall and the vessel cell are
            // skipped; other cells get a top line on every bunker row after the first of its
            // vessel, separating the bunkers inside one vessel group.
            bool HasTopBorder()
            {
                if (!isBunker)
                    return false;

                int index = FleetStatus2.CurrentRowIndex;
                FleetStatusReportViewItem item = bunkerViewItems.ElementAtOrDefault(index);

                if (index == 0 || cell == tcBunkerVessel)
                    return false;

                return !item.IsFirst;
            }

            // A bottom line is drawn when the next row belongs to a different Id. For rows A, A, B
            // only the second A and the B row are bordered. At the end of the list
            // ElementAtOrDefault returns null, so next?.Id is null and the last row is bordered
            // unless its own Id is null.
            bool HasBottomBorder()
            {
                if (isBunker)
                {
                    int index = FleetStatus2.CurrentRowIndex;
                    FleetStatusReportViewItem item = bunkerViewItems.ElementAtOrDefault(index);
                    FleetStatusReportViewItem next = bunkerViewItems.ElementAtOrDefault(index + 1);

                    return item.Id != next?.Id;
                }
                else
                {
                    int index = FleetStatus1.CurrentRowIndex;
                    FleetStatusItem item = fleetStatusItems.ElementAtOrDefault(index);
                    FleetStatusItem next = fleetStatusItems.ElementAtOrDefault(index + 1);

                    return item.Id != next?.Id;
                }
            }
        }

        // Vessel Name (양식 변경시 SourceData가 달라져서 cell에 적용 불가)
        private void VesselName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
            string val;

            if (cell != null)
            {
                // A repeated vessel name is printed only on the first of a run of rows with the
                // same Id. Rows A, A, B show "A", "", "B". A negative row index yields empty text.
                int index = FleetStatus1.CurrentRowIndex;

                if(index == 0)
                {
                    val = fleetStatusItems.ElementAtOrDefault(index).VesselName;
                }
                else if(index > 0)
                {
                    if(fleetStatusItems.ElementAtOrDefault(index - 1).Id == fleetStatusItems.ElementAtOrDefault(index).Id)
                    {
                        val = "";
                    }
                    else
                    {
                        val = fleetStatusItems.ElementAtOrDefault(index).VesselName;
                    }
                }
                else
                {
                    val = "";
                }

                cell.Text = (val);

                // Borders are drawn after the text is set; this is the fleet table, so only the
                // bottom line can appear.
                DrowBorder(cell);
            }
        }

        private void TcRotationType1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                DrowBorder(cell);
        }
        private void TcPortName1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                DrowBorder(cell);
        }


        /// <summary>
        /// The "2" handlers serve the bunker table and pass true so that DrowBorder indexes
        /// bunkerViewItems and FleetStatus2.
        /// </summary>
        private void TcRotationType2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                DrowBorder(cell, true);
        }

        private void TcPortName2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                DrowBorder(cell, true);
        }

        private void FleetStatusReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The map parameter decides whether the footer band that holds the picture prints; the
            // image is attached only when it will be shown.
            Jaldevo.Tramper.Types.Monitor.MapShapeType ct = (Jaldevo.Tramper.Types.Monitor.MapShapeType)pMapVisible.Value;
            //맵 숨김 여부 확인
            if (ct == Jaldevo.Tramper.Types.Monitor.MapShapeType.Visible)
            {
                ReportFooter.Visible = true;

                xrMap.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
                xrMap.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(mapImage);
            }
            else 
            {
                ReportFooter.Visible = false;
            }

            // In Total mode the per-bunker section is hidden entirely; every other mode prints it.
            Jaldevo.Tramper.Types.Monitor.RobType rt = (Jaldevo.Tramper.Types.Monitor.RobType)pRobType.Value;
            if (rt == Jaldevo.Tramper.Types.Monitor.RobType.Total)
            {
                FleetStatus2.Visible = false;
            }
            else
            {
                FleetStatus2.Visible = true;
            }
        }

        // Fleet Speed
        private void FleetSpeed_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                // The cell's Tag must hold a boxed double or null for this cast to succeed.
                double? val = (double?)cell.Tag;

                //단위
                if (((TimeUnitType)pTimeType.Value) == TimeUnitType.OfDay)
                {
                    // With per-day units the value is shown as is; otherwise it is multiplied by
                    // 24. Example: 0.5 becomes 12. A null Tag stays null after the multiplication.
                    CommonUtil.SetConSummaryCell(this, cell, val);
                }
                else
                {
                    CommonUtil.SetConSummaryCell(this, cell, val * 24);
                }


                DrowBorder(cell);
            }
        }

        // ARRIVAL ROB
        private void ArrivalRob_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                // Cells whose Tag is not a bunker item are left untouched, including their
                // borders.
                MonitorPortBunkerItem item = cell.Tag as MonitorPortBunkerItem;

                if (item != null)
                {
                    // The value depends on the ROB mode; zero and null are both printed as empty
                    // text so blank cells do not show 0.
                    double? val = GetBunkerRob(item, (RobType)pRobType.Value, true);

                    if (val != null && val != 0)
                        CommonUtil.SetConSummaryCell(this, cell, val);
                    else
                        cell.Text = "";

                    DrowBorder(cell, true);
                }
               
            }
        }

        // DEPARTURE ROB
        private void DepartureRob_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                MonitorPortBunkerItem item = cell.Tag as MonitorPortBunkerItem;

                if (item != null)
                {

                    // Same path as the arrival column, with isArrival false selecting the
                    // departure-side field of the current mode.
                    double? val = GetBunkerRob(item, (RobType)pRobType.Value, false);

                    if (val != null && val != 0)
                        CommonUtil.SetConSummaryCell(this, cell, val);
                    else
                        cell.Text = "";

                    DrowBorder(cell, true);
                }
            }
        }


        // Sea Consumption
        private void SeaConsumption_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                MonitorPortBunkerItem item = cell.Tag as MonitorPortBunkerItem;

                if (item != null)
                {
                    // Sea column; in Rob mode this reads the departure ROB rather than a
                    // consumption figure.
                    double? val = GetBunkerConsumption(item, (RobType)pRobType.Value, true);

                    if (val != null && val != 0)
                        CommonUtil.SetConSummaryCell(this, cell, val);
                    else
                        cell.Text = "";

                    DrowBorder(cell, true);
                }                
            }
        }

        // Port Consumption
        private void PortConsumption_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                MonitorPortBunkerItem item = cell.Tag as MonitorPortBunkerItem;

                if (item != null)
                {
                    // Port column; in Rob mode this reads the arrival ROB.
                    double? val = GetBunkerConsumption(item, (RobType)pRobType.Value, false);

                    if (val != null && val != 0)
                        CommonUtil.SetConSummaryCell(this, cell, val);
                    else
                        cell.Text = "";

                    DrowBorder(cell, true);
                }
            }
        }

        // Bunker Consumption
        private double? GetBunkerConsumption(MonitorPortBunkerItem bunker, RobType ConsumptionType, bool isSea)
        {               
            // Maps the ROB mode and column to one bunker field. Rob: sea → DepartureRob, port →
            // ArrivalRob. Consumption: sea → SeaFoConsumption, port → PortFoConsumption. Exhaust:
            // sea → DeliveredAmount, port → BalancePreviousRob. Any other mode, such as Total,
            // returns null, which the callers print as empty.
            if (ConsumptionType == RobType.Rob) 
            {
                if (!isSea)
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.ArrivalRob;
                }
                else
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.DepartureRob;
                }
            }
            else if (ConsumptionType == RobType.Consumption)
            {
                if (isSea)
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.SeaFoConsumption;
                }
                else
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.PortFoConsumption;
                }
            }
            else if (ConsumptionType == RobType.Exhaust)
            {
                if (isSea)
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.DeliveredAmount;
                }
                else
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.BalancePreviousRob;
                }
            }
            else
            {
                // Also reached in Total mode, although the bunker section is hidden in that mode.
                return null;
            }            
        }

        // Bunker Rob
        private double? GetBunkerRob(MonitorPortBunkerItem bunker, RobType ConsumptionType, bool isArrival)
        {
            // Maps the ROB mode and column to one bunker field. Rob: arrival → ArrivalRob,
            // departure → DepartureRob. Consumption: arrival → DepartureConsumptionAmount,
            // departure → ArrivalConsumptionAmount. Exhaust: arrival → DeliveredAmount, departure
            // → BalancePreviousRob. Other modes give null.
            if (ConsumptionType == RobType.Rob)
            {
                if (isArrival)
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.ArrivalRob;
                }
                else
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.DepartureRob;
                }
            }
            else if (ConsumptionType == RobType.Consumption)
            {
                if (!isArrival)
                {
                    if (bunker == null)
                        return null;

                    return (double?)bunker.ArrivalConsumptionAmount;
                }
                else
                {
                    if (bunker == null)
                        return null;

                    return (double?)bunker.DepartureConsumptionAmount;
                }
            }
            else if (ConsumptionType == RobType.Exhaust)
            {
                if (isArrival)
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.DeliveredAmount;
                }
                else
                {
                    return (bunker == null) ? (double?)null : (double?)bunker.BalancePreviousRob;
                }
            }
            else
            {
                return null;
            }
        }

        // Steaming Time 헤더 (양식 변경시 SourceData가 달라져서 cell에 적용불가)
        private void SteamingTimeHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl ctr = sender as DevExpress.XtraReports.UI.XRControl;

            if (ctr != null)
            {
                // The caption follows the time unit so that it matches the scaling applied in
                // FleetSpeed_BeforePrint.
                if (((TimeUnitType)pTimeType.Value) == TimeUnitType.OfDay)
                    ctr.Text = ("Steaming\r\n(H/day)");
                else
                    ctr.Text = ("Steaming\r\n(MT/h)");
            }
        }

        // Bunker ROB 헤더 (양식 변경시 SourceData가 달라져서 cell에 적용불가)
        private void BunkerROBHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl ctr = sender as DevExpress.XtraReports.UI.XRControl;

            if (ctr != null)
            {
                // The section title follows the ROB mode; Exhaust and any other mode share the
                // plain title.
                if (((RobType)pRobType.Value) == RobType.Rob)
                {
                    ctr.Text = ("Bunker ROB (MT/h)");
                }
                else if (((RobType)pRobType.Value) == RobType.Consumption)
                {
                    ctr.Text = ("Bunker Consumption (MT)");
                }
                else
                {
                    ctr.Text = ("Bunker ROB");
                }
            }
        }

        private void FleetStatusReport_ParametersRequestSubmit(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            // Runs when the user confirms the parameter form, so the choices persist even if the
            // print is cancelled afterwards.
            SavePrintOption();
        }

        // Save Print Option
        private void SavePrintOption()
        {
            // A new PersonalOptions object is filled from the current parameter values and
            // replaces the stored setting.
            var option  = new PersonalOptions();
        
            option.Approval0Title = (string)pApproval0.Value;
            option.Approval1Title = (string)pApproval1.Value;
            option.Approval2Title = (string)pApproval2.Value;
            option.Approval3Title = (string)pApproval3.Value;

            var personalInfo = new Jaldevo.Tramper.Types.PersonalInfo();
        
            personalInfo.FullName = (string)pName.Value;
            personalInfo.DepartmentName = (string)pDepartment.Value;
            // Company is not a report parameter, so it is copied from the currently stored options
            // to keep it from being lost.
            personalInfo.Company = ((PersonalOptions)OptionManager.GetSetting(typeof(PersonalOptions))).PersonalInfo.Company;
            option.PersonalInfo = personalInfo;

            OptionManager.SetSetting(option, typeof(PersonalOptions));

            // Writes the same value names that SetParameterValue reads, as plain ints, so the next
            // report restores these choices.
            var registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Jaldevo.Tramper.Types.Define.RegistryConfigKey);
        
            try
            {
                registryKey.SetValue("RobType", (int)pRobType.Value);
                registryKey.SetValue("VisibleMap", (int)pMapVisible.Value);
                registryKey.SetValue("TimeType", (int)pTimeType.Value);
            }
            finally
            {
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }
        }

        // Bunker ROB Vessel Name (양식 변경시 SourceData가 달라져서 cell에 적용불가)
        private void ConsumptionVesselName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
            {
                int index = FleetStatus2.CurrentRowIndex;

                string val;

                // DrowBorder clears and rebuilds the borders, so it must run before the Top border
                // below is added; called afterwards, it would erase that line.
                DrowBorder(cell, true);

                if (index == 0)
                {
                    // The first row always shows its vessel name; it gets no top border here.
                    val = bunkerViewItems.ElementAtOrDefault(index).VesselName; ;
                }

                else if (index > 0)
                {
                    //이전 row와 id를 비교해 이전 id과 다르면 표시
                    if (bunkerViewItems.ElementAtOrDefault(index - 1).Id ==
                        bunkerViewItems.ElementAtOrDefault(index).Id)
                    {
                        val = "";
                    }
                    else
                    {
                        val = bunkerViewItems.ElementAtOrDefault(index).VesselName;
                        // A new vessel group starts here. The top line is added only for the
                        // vessel cell, because DrowBorder always skips the top border for
                        // tcBunkerVessel.
                        cell.Borders |= DevExpress.XtraPrinting.BorderSide.Top;
                    }
                }
                else
                {
                    val = "";
                }

                cell.Text = (val);
            }
        }

        //Bunker ROB PortName
        private void ConsumptionBunkerName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;

            if (cell != null)
                DrowBorder(cell, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base report is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the ReportInfo band holds the header labels, FleetStatus1 (Level 0)
        /// prints the fleet table before FleetStatus2 (Level 1) prints the bunker table, and
        /// ReportFooter holds the map. The BeforePrint and ParametersRequestSubmit handlers above
        /// are wired here. The ROB, time and map parameters are not in this Parameters list;
        /// SetParameter adds them.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportInfo = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAuthor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pApproval0 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            this.FleetStatus1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.FleetStatus1Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.fs1Vessel = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRotationType1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcPortName1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FleetStatus1GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSteamingTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMap = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pDepartment = new DevExpress.XtraReports.Parameters.Parameter();
            this.pName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FleetStatus2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.FleetStatus2Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcBunkerVessel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcConsumptionBunkerName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FleetStatus2GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportInfo
            // 
            this.ReportInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.lbDepartment,
            this.lbAuthor,
            this.xrLabel3,
            this.xrLabel8,
            this.xrLabel1,
            this.xrPageInfo1});
            // 
            // xrTable3
            // 
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow54});
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell1});
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell75,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell2});
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Type = typeof(int);
            this.pDecimalPlace.Visible = false;
            // 
            // FleetStatus1
            // 
            this.FleetStatus1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.FleetStatus1Detail,
            this.FleetStatus1GroupHeader});
            this.FleetStatus1.Level = 0;
            // 
            // FleetStatus1Detail
            // 
            this.FleetStatus1Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            // 
            // xrTable8
            // 
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.fs1Vessel,
            this.tcRotationType1,
            this.tcPortName1,
            this.xrTableCell125,
            this.xrTableCell64,
            this.xrTableCell65,
            this.xrTableCell77,
            this.xrTableCell79});
            // 
            // fs1Vessel
            // 
            this.fs1Vessel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.VesselName_BeforePrint);
            // 
            // tcRotationType1
            // 
            this.tcRotationType1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcRotationType1_BeforePrint);
            // 
            // tcPortName1
            // 
            this.tcPortName1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcPortName1_BeforePrint);
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DrowBorderCell_BeforePrint);
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DrowBorderCell_BeforePrint);
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FleetSpeed_BeforePrint);
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FleetSpeed_BeforePrint);
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FleetSpeed_BeforePrint);
            // 
            // FleetStatus1GroupHeader
            // 
            this.FleetStatus1GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrTable7});
            // 
            // xrTable7
            // 
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17,
            this.xrTableRow11});
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell109,
            this.xrTableCell115,
            this.xrTableCell116,
            this.headerSteamingTime});
            // 
            // headerSteamingTime
            // 
            this.headerSteamingTime.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SteamingTimeHeader_BeforePrint);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell34,
            this.xrTableCell39,
            this.xrTableCell57,
            this.xrTableCell54,
            this.xrTableCell59});
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrMap});
            // 
            // xrMap
            // 
            this.xrMap.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrMap.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // FleetStatus2
            // 
            this.FleetStatus2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.FleetStatus2Detail,
            this.FleetStatus2GroupHeader});
            this.FleetStatus2.Level = 1;
            // 
            // FleetStatus2Detail
            // 
            this.FleetStatus2Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            // 
            // xrTable5
            // 
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcBunkerVessel,
            this.xrTableCell84,
            this.xrTableCell85,
            this.tcConsumptionBunkerName,
            this.xrTableCell88,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell93});
            // 
            // tcBunkerVessel
            // 
            this.tcBunkerVessel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ConsumptionVesselName_BeforePrint);
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcRotationType2_BeforePrint);
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcPortName2_BeforePrint);
            // 
            // tcConsumptionBunkerName
            // 
            this.tcConsumptionBunkerName.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ConsumptionBunkerName_BeforePrint);
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ArrivalRob_BeforePrint);
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DepartureRob_BeforePrint);
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SeaConsumption_BeforePrint);
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PortConsumption_BeforePrint);
            // 
            // FleetStatus2GroupHeader
            // 
            this.FleetStatus2GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrTable4});
            // 
            // xrLabel5
            // 
            this.xrLabel5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BunkerROBHeader_BeforePrint);
            // 
            // xrTable4
            // 
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow7});
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell9,
            this.xrTableCell47,
            this.xrTableCell49});
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrTableCell58,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell63,
            this.xrTableCell66,
            this.xrTableCell78,
            this.xrTableCell80});
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            // 
            // FleetStatusReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportInfo,
            this.FleetStatus1,
            this.ReportFooter,
            this.FleetStatus2});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pApproval0,
            this.pApproval1,
            this.pApproval2,
            this.pApproval3,
            this.pDecimalPlace,
            this.pDepartment,
            this.pName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle});
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.FleetStatusReport_ParametersRequestSubmit);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FleetStatusReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
