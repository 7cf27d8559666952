namespace Jaldevo.Tramper.Report.Monitor {
    partial class MonitorReport {
        private void InitializeComponentPart3() {
            this.xrTableCell105.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell105.KeepTogether = false;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UsePadding = false;
            this.xrTableCell105.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BorderBottom2_BeforePrint);
            this.xrTableCell112.CanGrow = false;
            this.xrTableCell112.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] ? Format(?MonitoringDate, '{0:d}') : String.Empt" +
                    "y"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.xrTableCell112.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell112.KeepTogether = false;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell112.StylePriority.UseBorders = false;
            this.xrTableCell112.StylePriority.UsePadding = false;
            this.xrTableCell112.StylePriority.UseTextAlignment = false;
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell112.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell112.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcPortName2_BeforePrint);
            this.tcBunkerName.CanGrow = false;
            this.tcBunkerName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] ? Format(?LocalTime, \'{0:HH:mm}\') : String.Empty")});
            this.tcBunkerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcBunkerName.Name = "tcBunkerName";
            this.tcBunkerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcBunkerName.StylePriority.UseBorders = false;
            this.tcBunkerName.StylePriority.UsePadding = false;
            this.tcBunkerName.StylePriority.UseTextAlignment = false;
            this.tcBunkerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcBunkerName.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBunkerName.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BorderBottom2_BeforePrint);
            this.tcEstArrival.CanGrow = false;
            this.tcEstArrival.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?EstimatedRB, \'{0:HH:mm}\') :" +
                    " [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcEstArrival.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcEstArrival.Name = "tcEstArrival";
            this.tcEstArrival.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcEstArrival.StylePriority.UseBorders = false;
            this.tcEstArrival.StylePriority.UsePadding = false;
            this.tcEstArrival.StylePriority.UseTextAlignment = false;
            this.tcEstArrival.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcEstArrival.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcEstArrival.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BorderBottom2_BeforePrint);
            this.tcEstDeparture.CanGrow = false;
            this.tcEstDeparture.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?EstimatedDeparture, \'{0:" +
                    "HH:mm}\') : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcEstDeparture.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcEstDeparture.Name = "tcEstDeparture";
            this.tcEstDeparture.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcEstDeparture.StylePriority.UseBorders = false;
            this.tcEstDeparture.StylePriority.UsePadding = false;
            this.tcEstDeparture.StylePriority.UseTextAlignment = false;
            this.tcEstDeparture.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcEstDeparture.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcEstDeparture.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BorderBottom2_BeforePrint);
            this.tcEstSupply.CanGrow = false;
            this.tcEstSupply.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?EstimatedSupply, \'{0:HH:mm" +
                    "}\') : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcEstSupply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcEstSupply.Name = "tcEstSupply";
            this.tcEstSupply.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcEstSupply.StylePriority.UseBorders = false;
            this.tcEstSupply.StylePriority.UsePadding = false;
            this.tcEstSupply.StylePriority.UseTextAlignment = false;
            this.tcEstSupply.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcEstSupply.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcEstSupply.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BorderBottom2_BeforePrint);
            this.tcActArrival.CanGrow = false;
            this.tcActArrival.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?ActualArrival, \'{0:HH:mm}" +
                    "\') : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcActArrival.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcActArrival.Name = "tcActArrival";
            this.tcActArrival.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcActArrival.StylePriority.UseBorders = false;
            this.tcActArrival.StylePriority.UsePadding = false;
            this.tcActArrival.StylePriority.UseTextAlignment = false;
            this.tcActArrival.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcActArrival.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcActArrival.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DepartureEstimatedBorder_BeforePrint);
            this.tcActDeparture.CanGrow = false;
            this.tcActDeparture.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?ActualDeparture, \'{0:HH" +
                    ":mm}\') : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcActDeparture.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcActDeparture.Name = "tcActDeparture";
            this.tcActDeparture.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcActDeparture.StylePriority.UseBorders = false;
            this.tcActDeparture.StylePriority.UsePadding = false;
            this.tcActDeparture.StylePriority.UseTextAlignment = false;
            this.tcActDeparture.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcActDeparture.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcActDeparture.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DepartureRobBorder_BeforePrint);
            this.tcActSupply.CanGrow = false;
            this.tcActSupply.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? Format(?ActualSupply, \'{0:HH:mm}" +
                    "\') : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcActSupply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcActSupply.Name = "tcActSupply";
            this.tcActSupply.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcActSupply.StylePriority.UseBorders = false;
            this.tcActSupply.StylePriority.UsePadding = false;
            this.tcActSupply.StylePriority.UseTextAlignment = false;
            this.tcActSupply.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcActSupply.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcActSupply.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DepartureRobBorder_BeforePrint);
            this.tcDiffArrival.CanGrow = false;
            this.tcDiffArrival.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?MonitoringDate != [Null] && ?IsArrival ? ?ArrivalDifference : [Null]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?MonitoringDate != [Null]")});
            this.tcDiffArrival.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tcDiffArrival.Name = "tcDiffArrival";
            this.tcDiffArrival.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcDiffArrival.StylePriority.UseBorders = false;
            this.tcDiffArrival.StylePriority.UsePadding = false;
            this.tcDiffArrival.StylePriority.UseTextAlignment = false;
            this.tcDiffArrival.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcDiffArrival.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDiffArrival.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DepartureRobBorder_BeforePrint);
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel2});
            this.GroupHeader2.HeightF = 234F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            this.GroupHeader2.StylePriority.UseTextAlignment = false;
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 19F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow7});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1138F, 217F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell46,
            this.xrTableCell13,
            this.xrTableCell47,
            this.xrTableCell23,
            this.xrTableCell21});
            this.xrTableRow5.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrTableRow5.KeepTogether = false;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseFont = false;
            this.xrTableRow5.StylePriority.UseKeepTogether = false;
            this.xrTableRow5.StylePriority.UseTextAlignment = false;
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow5.Weight = 7;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.KeepTogether = false;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Departure";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 3;
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell46.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell46.KeepTogether = false;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.StylePriority.UsePadding = false;
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "Speed";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.Weight = 2;
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell13.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.KeepTogether = false;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Fuel Consumption";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 3;
            this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell47.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell47.KeepTogether = false;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UsePadding = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "Oil Consumption";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 3;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell23.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.KeepTogether = false;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "Wind Active";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 3;
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell21.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell21.KeepTogether = false;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "ROB";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 3;
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell22,
            this.xrTableCell25,
            this.xrTableCell27,
            this.xrTableCell24,
            this.xrTableCell26});
            this.xrTableRow7.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrTableRow7.KeepTogether = false;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseFont = false;
            this.xrTableRow7.StylePriority.UseKeepTogether = false;
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 7;
            this.xrTableCell15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell15.CanGrow = false;
            this.xrTableCell15.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell15.KeepTogether = false;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Item";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 3;
            this.xrTableCell17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell17.KeepTogether = false;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Knots";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 2;
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell18.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.KeepTogether = false;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "M/E (MT/day)";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 3;
            this.xrTableCell19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell19.KeepTogether = false;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "Gross (MT)";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 3;
            this.xrTableCell20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell20.CanGrow = false;
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.KeepTogether = false;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Net (MT)";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 3;
            this.xrTableCell22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell22.CanGrow = false;
            this.xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.KeepTogether = false;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell22.StylePriority.UseBackColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Oil (L/day)";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 3;
            this.xrTableCell25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.KeepTogether = false;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell25.StylePriority.UseBackColor = false;
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Net (MT)";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 3;
            this.xrTableCell27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell27.CanGrow = false;
            this.xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.KeepTogether = false;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell27.StylePriority.UseBackColor = false;
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Gross (MT)";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 3;
            this.xrTableCell24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.KeepTogether = false;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell24.StylePriority.UseBackColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "Net (MT)";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 3;
            this.xrTableCell26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell26.CanGrow = false;
            this.xrTableCell26.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.KeepTogether = false;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell26.StylePriority.UseBackColor = false;
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "Reliquefaction";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 3;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 15F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(534F, 76F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "TRAMPER Routing - Bunker Stem";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pApproval0.Visible = false;
            this.pApproval0.Name = "pApproval0";
            this.pApproval1.Visible = false;
            this.pApproval1.Name = "pApproval1";
            this.pApproval2.Visible = false;
            this.pApproval2.Name = "pApproval2";
            this.pApproval3.Visible = false;
            this.pApproval3.Name = "pApproval3";
            this.pDecimalPlace.Description = "Decimal Place";
            this.pDecimalPlace.Name = "pDecimalPlace";
            this.pDecimalPlace.Type = typeof(int);
            this.pDecimalPlace.ValueInfo = "0";
            this.pDecimalPlace.Visible = false;
            this.pDepartment.Visible = false;
            this.pDepartment.Name = "pDepartment";
            this.pName.Visible = false;
            this.pName.Name = "pName";
            this.pLastUpdatedPortItemId.Description = "Last Updated PortItem Id";
            this.pLastUpdatedPortItemId.Name = "pLastUpdatedPortItemId";
            this.pLastUpdatedPortItemId.Visible = false;
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31,
            this.xrLabel30,
            this.xrLabel29,
            this.tbSeaConsumption,
            this.xrLabel28,
            this.xrLabel26,
            this.xrLabel27,
            this.xrLabel22,
            this.xrLabel24,
            this.xrLabel18,
            this.xrLabel23,
            this.xrLabel25});
            this.Detail3.HeightF = 467F;
            this.Detail3.Name = "Detail3";
            this.xrLabel31.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel31.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1184F, 207F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(1185F, 261F);
            this.xrLabel31.StylePriority.UseBorderColor = false;
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UsePadding = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "0.00";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel31.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel30.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel30.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1184F, 1186F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(1185F, 261F);
            this.xrLabel30.StylePriority.UseBorderColor = false;
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "0.00";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel30.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel29.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel29.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1184F, 1169F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(1185F, 261F);
            this.xrLabel29.StylePriority.UseBorderColor = false;
            this.xrLabel29.StylePriority.UseBorders = false;
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UsePadding = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "0.00";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel29.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tbSeaConsumption.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.tbSeaConsumption.LocationFloat = new DevExpress.Utils.PointFloat(1187F, 913F);
            this.tbSeaConsumption.Name = "tbSeaConsumption";
            this.tbSeaConsumption.NavigationCell = this.xrTableRow16;
            this.tbSeaConsumption.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DeleteCell;
            this.tbSeaConsumption.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.tbSeaConsumption.SizeF = new System.Drawing.SizeF(1188F, 261F);
            this.tbSeaConsumption.StylePriority.UseBorders = false;
            this.tbSeaConsumption.StylePriority.UseFont = false;
            this.tbSeaConsumption.StylePriority.UseTextAlignment = false;
            this.xrTableRow16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcSeaConsumptionBunkerHeader,
            this.tcSeaConsumptionNormalPassageHeader,
            this.tcSeaConsumptionEcaPassageHeader,
            this.tcSeaConsumptionNormalEcaPassageHeader});
            this.xrTableRow16.Weight = 7;
            this.tcSeaConsumptionBunkerHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.tcSeaConsumptionBunkerHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.tcSeaConsumptionBunkerHeader.CanGrow = false;
            this.tcSeaConsumptionBunkerHeader.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.tcSeaConsumptionBunkerHeader.KeepTogether = false;
            this.tcSeaConsumptionBunkerHeader.Name = "tcSeaConsumptionBunkerHeader";
            this.tcSeaConsumptionBunkerHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcSeaConsumptionBunkerHeader.StylePriority.UseBackColor = false;
            this.tcSeaConsumptionBunkerHeader.StylePriority.UseBorders = false;
            this.tcSeaConsumptionBunkerHeader.StylePriority.UsePadding = false;
            this.tcSeaConsumptionBunkerHeader.StylePriority.UseTextAlignment = false;
            this.tcSeaConsumptionBunkerHeader.Text = "Bunker Stem";
            this.tcSeaConsumptionBunkerHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcSeaConsumptionBunkerHeader.Weight = 3;
            this.tcSeaConsumptionNormalPassageHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.tcSeaConsumptionNormalPassageHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.tcSeaConsumptionNormalPassageHeader.CanGrow = false;
            this.tcSeaConsumptionNormalPassageHeader.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.tcSeaConsumptionNormalPassageHeader.KeepTogether = false;
            this.tcSeaConsumptionNormalPassageHeader.Name = "tcSeaConsumptionNormalPassageHeader";
            this.tcSeaConsumptionNormalPassageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcSeaConsumptionNormalPassageHeader.StylePriority.UseBackColor = false;
            this.tcSeaConsumptionNormalPassageHeader.StylePriority.UseBorders = false;
            this.tcSeaConsumptionNormalPassageHeader.StylePriority.UseFont = false;
            this.tcSeaConsumptionNormalPassageHeader.StylePriority.UsePadding = false;
            this.tcSeaConsumptionNormalPassageHeader.StylePriority.UseTextAlignment = false;
            this.tcSeaConsumptionNormalPassageHeader.Text = "Normal";
            this.tcSeaConsumptionNormalPassageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcSeaConsumptionNormalPassageHeader.Weight = 2;
            this.tcSeaConsumptionNormalPassageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tc_LightConditions_BeforePrint);
            this.tcSeaConsumptionEcaPassageHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.tcSeaConsumptionEcaPassageHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.tcSeaConsumptionEcaPassageHeader.CanGrow = false;
            this.tcSeaConsumptionEcaPassageHeader.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.tcSeaConsumptionEcaPassageHeader.KeepTogether = false;
            this.tcSeaConsumptionEcaPassageHeader.Name = "tcSeaConsumptionEcaPassageHeader";
            this.tcSeaConsumptionEcaPassageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcSeaConsumptionEcaPassageHeader.StylePriority.UseBackColor = false;
            this.tcSeaConsumptionEcaPassageHeader.StylePriority.UseBorders = false;
            this.tcSeaConsumptionEcaPassageHeader.StylePriority.UseFont = false;
            this.tcSeaConsumptionEcaPassageHeader.StylePriority.UsePadding = false;
            this.tcSeaConsumptionEcaPassageHeader.StylePriority.UseTextAlignment = false;
            this.tcSeaConsumptionEcaPassageHeader.Text = "ECA";
            this.tcSeaConsumptionEcaPassageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcSeaConsumptionEcaPassageHeader.Weight = 3;
            this.tcSeaConsumptionEcaPassageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tc_LightConditions_BeforePrint);
            this.tcSeaConsumptionNormalEcaPassageHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.tcSeaConsumptionNormalEcaPassageHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.tcSeaConsumptionNormalEcaPassageHeader.CanGrow = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
            this.tcSeaConsumptionNormalEcaPassageHeader.KeepTogether = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.Name = "tcSeaConsumptionNormalEcaPassageHeader";
            this.tcSeaConsumptionNormalEcaPassageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcSeaConsumptionNormalEcaPassageHeader.StylePriority.UseBackColor = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.StylePriority.UseBorders = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.StylePriority.UseFont = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.StylePriority.UsePadding = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.StylePriority.UseTextAlignment = false;
            this.tcSeaConsumptionNormalEcaPassageHeader.Text = "Normal + ECA";
            this.tcSeaConsumptionNormalEcaPassageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcSeaConsumptionNormalEcaPassageHeader.Weight = 3;
            this.tcSeaConsumptionNormalEcaPassageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tc_LightConditions_BeforePrint);
            this.xrLabel28.Font = new System.Drawing.Font("Times New Roman", 17F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1189F, 1190F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(1191F, 280F);
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UsePadding = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "Oil (L/day)";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel28.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel26.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1192F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(1193F, 261F);
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UsePadding = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Super Low Ash Content Fuel Oil";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel26.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Total as consumed \' + ?IsMethanolString")});
            this.xrLabel27.Font = new System.Drawing.Font("Times New Roman", 17F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1378F, 1170F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(998F, 280F);
            this.xrLabel27.StylePriority.UseBackColor = false;
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "xrLabel27";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel27.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
        }
    }
}
