namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterComparisonReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        private void InitializeComponentPart3()
        {
            this.DurPortCellDiff.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DurationDiffCell_BeforePrint);
            this.DurPortCellRate.Name = "DurPortCellRate";
            this.DurPortCellRate.StylePriority.UseTextAlignment = false;
            this.DurPortCellRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DurPortCellRate.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.DurPortCellRate.Weight = 0.7381242214366519D;
            this.DurPortCellRate.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137,
            this.xrTableCell138,
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell144,
            this.xrTableCell145});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Weight = 0.6D;
            this.xrTableCell135.Multiline = true;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Weight = 0.4D;
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Weight = 0.6D;
            this.xrTableCell137.Multiline = true;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Weight = 0.5D;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StylePriority.UseTextAlignment = false;
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell138.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell138.Weight = 0.8D;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell141.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell141.Weight = 0.85D;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StylePriority.UseTextAlignment = false;
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell142.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell142.Weight = 0.8D;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell144.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell144.Weight = 0.75D;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell145.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell145.Weight = 0.7D;
            this.xrTableRow27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell146,
            this.xrTableCell150,
            this.xrTableCell151,
            this.xrTableCell152,
            this.xrTableCell153,
            this.xrTableCell154});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.StylePriority.UseBackColor = false;
            this.xrTableRow27.Weight = 1D;
            this.xrTableCell146.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "0";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell146.Weight = 2.1D;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell150.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell150.Weight = 0.8D;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell151.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell151.Weight = 0.85D;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StylePriority.UseTextAlignment = false;
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell152.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell152.Weight = 0.8D;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell153.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell153.Weight = 0.75D;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell154.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell154.Weight = 0.7D;
            this.RevenueTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162,
            this.xrTableCell163});
            this.RevenueTotalRow.Name = "RevenueTotalRow";
            this.RevenueTotalRow.Weight = 1D;
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Weight = 0.6D;
            this.xrTableCell156.Multiline = true;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "$";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell156.Weight = 1.5D;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Tag = "Column1";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell159.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell159.Weight = 0.8D;
            this.xrTableCell159.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Tag = "Column2";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell160.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell160.Weight = 0.85D;
            this.xrTableCell160.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Tag = "Column3";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell161.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell161.Weight = 0.8D;
            this.xrTableCell161.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell162.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell162.Weight = 0.75D;
            this.xrTableCell162.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell163.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell163.Weight = 0.7D;
            this.xrTableCell163.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.RevenueHireRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172});
            this.RevenueHireRow.Name = "RevenueHireRow";
            this.RevenueHireRow.Weight = 1D;
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Weight = 0.6D;
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Weight = 0.4D;
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "$";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell166.Weight = 1.1D;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.Tag = "Column1";
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell168.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell168.Weight = 0.8D;
            this.xrTableCell168.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Tag = "Column2";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell169.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell169.Weight = 0.85D;
            this.xrTableCell169.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.Tag = "Column3";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell170.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell170.Weight = 0.8D;
            this.xrTableCell170.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell171.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell171.Weight = 0.75D;
            this.xrTableCell171.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell172.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell172.Weight = 0.7D;
            this.xrTableCell172.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.RevenueOthersRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173,
            this.xrTableCell174,
            this.xrTableCell175,
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrTableCell180,
            this.xrTableCell181});
            this.RevenueOthersRow.Name = "RevenueOthersRow";
            this.RevenueOthersRow.Weight = 1D;
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Weight = 0.6D;
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Weight = 0.4D;
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.Text = "$";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.Weight = 1.1D;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.StylePriority.UseTextAlignment = false;
            this.xrTableCell177.Tag = "Column1";
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell177.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell177.Weight = 0.8D;
            this.xrTableCell177.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseTextAlignment = false;
            this.xrTableCell178.Tag = "Column2";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell178.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell178.Weight = 0.85D;
            this.xrTableCell178.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StylePriority.UseTextAlignment = false;
            this.xrTableCell179.Tag = "Column3";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell179.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell179.Weight = 0.8D;
            this.xrTableCell179.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StylePriority.UseTextAlignment = false;
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell180.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell180.Weight = 0.75D;
            this.xrTableCell180.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell181.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell181.Weight = 0.7D;
            this.xrTableCell181.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell77,
            this.xrTableCell147,
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell167,
            this.xrTableCell182,
            this.xrTableCell183});
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            this.xrTableCell77.Multiline = true;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Weight = 0.6D;
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Weight = 0.4D;
            this.xrTableCell148.Multiline = true;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Weight = 0.6D;
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Weight = 0.5D;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell157.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell157.Weight = 0.8D;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StylePriority.UseTextAlignment = false;
            this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell158.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell158.Weight = 0.85D;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell167.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell167.Weight = 0.8D;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.StylePriority.UseTextAlignment = false;
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell182.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell182.Weight = 0.75D;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell183.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell183.Weight = 0.7D;
            this.xrTableRow32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell187,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.StylePriority.UseBackColor = false;
            this.xrTableRow32.Weight = 1.2D;
            this.xrTableCell176.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.StylePriority.UseFont = false;
            this.xrTableCell176.StylePriority.UseTextAlignment = false;
            this.xrTableCell176.Text = "0";
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell176.Weight = 2.1D;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell187.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell187.Weight = 0.8D;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell188.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell188.Weight = 0.85D;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell189.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell189.Weight = 0.8D;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell190.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell190.Weight = 0.75D;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell191.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell191.Weight = 0.7D;
            this.ExpenseTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199,
            this.xrTableCell200});
            this.ExpenseTotalRow.Name = "ExpenseTotalRow";
            this.ExpenseTotalRow.Weight = 1D;
            this.xrTableCell192.Multiline = true;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Weight = 0.6D;
            this.xrTableCell193.Multiline = true;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StylePriority.UseTextAlignment = false;
            this.xrTableCell193.Text = "$";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell193.Weight = 1.5D;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Tag = "Column1";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell196.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell196.Weight = 0.8D;
            this.xrTableCell196.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.Tag = "Column2";
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell197.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell197.Weight = 0.85D;
            this.xrTableCell197.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StylePriority.UseTextAlignment = false;
            this.xrTableCell198.Tag = "Column3";
            this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell198.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell198.Weight = 0.8D;
            this.xrTableCell198.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StylePriority.UseTextAlignment = false;
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell199.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell199.Weight = 0.75D;
            this.xrTableCell199.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StylePriority.UseTextAlignment = false;
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell200.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell200.Weight = 0.7D;
            this.xrTableCell200.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.ExpenseHireRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell201,
            this.xrTableCell202,
            this.xrTableCell203,
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207,
            this.xrTableCell208,
            this.xrTableCell209});
            this.ExpenseHireRow.Name = "ExpenseHireRow";
            this.ExpenseHireRow.Weight = 1D;
            this.xrTableCell201.Multiline = true;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.Weight = 0.6D;
            this.xrTableCell202.Multiline = true;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.Weight = 0.4D;
            this.xrTableCell203.Multiline = true;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.StylePriority.UseTextAlignment = false;
            this.xrTableCell203.Text = "$";
            this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell203.Weight = 1.1D;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StylePriority.UseTextAlignment = false;
            this.xrTableCell205.Tag = "Column1";
            this.xrTableCell205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell205.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell205.Weight = 0.8D;
            this.xrTableCell205.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.StylePriority.UseTextAlignment = false;
            this.xrTableCell206.Tag = "Column2";
            this.xrTableCell206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell206.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell206.Weight = 0.85D;
            this.xrTableCell206.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StylePriority.UseTextAlignment = false;
            this.xrTableCell207.Tag = "Column3";
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell207.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell207.Weight = 0.8D;
            this.xrTableCell207.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StylePriority.UseTextAlignment = false;
            this.xrTableCell208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell208.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell208.Weight = 0.75D;
            this.xrTableCell208.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StylePriority.UseTextAlignment = false;
            this.xrTableCell209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell209.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell209.Weight = 0.7D;
            this.xrTableCell209.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.ExpenseCevRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell210,
            this.xrTableCell211,
            this.xrTableCell212,
            this.xrTableCell214,
            this.xrTableCell215,
            this.xrTableCell216,
            this.xrTableCell217,
            this.xrTableCell218});
            this.ExpenseCevRow.Name = "ExpenseCevRow";
            this.ExpenseCevRow.Weight = 1D;
            this.xrTableCell210.Multiline = true;
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.Weight = 0.6D;
            this.xrTableCell211.Multiline = true;
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.Weight = 0.4D;
            this.xrTableCell212.Multiline = true;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseTextAlignment = false;
            this.xrTableCell212.Text = "$";
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell212.Weight = 1.1D;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.StylePriority.UseTextAlignment = false;
            this.xrTableCell214.Tag = "Column1";
            this.xrTableCell214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell214.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell214.Weight = 0.8D;
            this.xrTableCell214.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StylePriority.UseTextAlignment = false;
            this.xrTableCell215.Tag = "Column2";
            this.xrTableCell215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell215.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell215.Weight = 0.85D;
            this.xrTableCell215.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.StylePriority.UseTextAlignment = false;
            this.xrTableCell216.Tag = "Column3";
            this.xrTableCell216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell216.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell216.Weight = 0.8D;
            this.xrTableCell216.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.StylePriority.UseTextAlignment = false;
            this.xrTableCell217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell217.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell217.Weight = 0.75D;
            this.xrTableCell217.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.StylePriority.UseTextAlignment = false;
            this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell218.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell218.Weight = 0.7D;
            this.xrTableCell218.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.ExpenseBrokerageRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrTableCell238,
            this.xrTableCell239,
            this.xrTableCell241,
            this.xrTableCell242,
            this.xrTableCell243,
            this.xrTableCell244,
            this.xrTableCell245});
            this.ExpenseBrokerageRow.Name = "ExpenseBrokerageRow";
            this.ExpenseBrokerageRow.Weight = 1D;
            this.xrTableCell237.Multiline = true;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.Weight = 0.6D;
            this.xrTableCell238.Multiline = true;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.Weight = 0.4D;
            this.xrTableCell239.Multiline = true;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.Text = "$";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell239.Weight = 1.1D;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.Tag = "Column1";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell241.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell241.Weight = 0.8D;
            this.xrTableCell241.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StylePriority.UseTextAlignment = false;
            this.xrTableCell242.Tag = "Column2";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell242.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell242.Weight = 0.85D;
            this.xrTableCell242.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StylePriority.UseTextAlignment = false;
            this.xrTableCell243.Tag = "Column3";
            this.xrTableCell243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell243.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell243.Weight = 0.8D;
            this.xrTableCell243.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.StylePriority.UseTextAlignment = false;
            this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell244.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell244.Weight = 0.75D;
            this.xrTableCell244.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell245.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell245.Weight = 0.7D;
            this.xrTableCell245.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.ExpenseBunkerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell219,
            this.xrTableCell220,
            this.xrTableCell221,
            this.xrTableCell223,
            this.xrTableCell224,
            this.xrTableCell225,
            this.xrTableCell226,
            this.xrTableCell227});
            this.ExpenseBunkerRow.Name = "ExpenseBunkerRow";
            this.ExpenseBunkerRow.Weight = 1D;
            this.xrTableCell219.Multiline = true;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.Weight = 0.6D;
            this.xrTableCell220.Multiline = true;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.Weight = 0.4D;
            this.xrTableCell221.Multiline = true;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.StylePriority.UseTextAlignment = false;
            this.xrTableCell221.Text = "$";
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell221.Weight = 1.1D;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.StylePriority.UseTextAlignment = false;
            this.xrTableCell223.Tag = "Column1";
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell223.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell223.Weight = 0.8D;
            this.xrTableCell223.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.StylePriority.UseTextAlignment = false;
            this.xrTableCell224.Tag = "Column2";
            this.xrTableCell224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell224.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell224.Weight = 0.85D;
            this.xrTableCell224.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.StylePriority.UseTextAlignment = false;
            this.xrTableCell225.Tag = "Column3";
            this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell225.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell225.Weight = 0.8D;
            this.xrTableCell225.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell226.Name = "xrTableCell226";
            this.xrTableCell226.StylePriority.UseTextAlignment = false;
            this.xrTableCell226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell226.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell226.Weight = 0.75D;
            this.xrTableCell226.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StylePriority.UseTextAlignment = false;
            this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell227.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell227.Weight = 0.7D;
            this.xrTableCell227.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.ExpenseOthersRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291,
            this.xrTableCell292,
            this.xrTableCell293,
            this.xrTableCell295,
            this.xrTableCell296,
            this.xrTableCell297,
            this.xrTableCell298,
            this.xrTableCell299});
            this.ExpenseOthersRow.Name = "ExpenseOthersRow";
            this.ExpenseOthersRow.Weight = 1D;
            this.xrTableCell291.Multiline = true;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.Weight = 0.6D;
            this.xrTableCell292.Multiline = true;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.Weight = 0.4D;
            this.xrTableCell293.Multiline = true;
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StylePriority.UseTextAlignment = false;
            this.xrTableCell293.Text = "$";
            this.xrTableCell293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell293.Weight = 1.1D;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StylePriority.UseTextAlignment = false;
            this.xrTableCell295.Tag = "Column1";
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell295.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell295.Weight = 0.8D;
            this.xrTableCell295.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.Tag = "Column2";
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell296.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell296.Weight = 0.85D;
            this.xrTableCell296.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.Tag = "Column3";
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell297.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell297.Weight = 0.8D;
            this.xrTableCell297.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell298.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell298.Weight = 0.75D;
            this.xrTableCell298.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StylePriority.UseTextAlignment = false;
            this.xrTableCell299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell299.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell299.Weight = 0.7D;
            this.xrTableCell299.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300,
            this.xrTableCell301,
            this.xrTableCell302,
            this.xrTableCell303,
            this.xrTableCell304,
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell307,
            this.xrTableCell308});
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1D;
            this.xrTableCell300.Multiline = true;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.Weight = 0.6D;
            this.xrTableCell301.Multiline = true;
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.Weight = 0.4D;
            this.xrTableCell302.Multiline = true;
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.Weight = 0.6D;
            this.xrTableCell303.Multiline = true;
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.Weight = 0.5D;
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StylePriority.UseTextAlignment = false;
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell304.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell304.Weight = 0.8D;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StylePriority.UseTextAlignment = false;
            this.xrTableCell305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell305.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell305.Weight = 0.85D;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StylePriority.UseTextAlignment = false;
            this.xrTableCell306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell306.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell306.Weight = 0.8D;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StylePriority.UseTextAlignment = false;
            this.xrTableCell307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell307.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell307.Weight = 0.75D;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StylePriority.UseTextAlignment = false;
            this.xrTableCell308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell308.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell308.Weight = 0.7D;
            this.xrTableRow48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell309,
            this.xrTableCell313,
            this.xrTableCell314,
            this.xrTableCell315,
            this.xrTableCell316,
            this.xrTableCell317});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.StylePriority.UseBackColor = false;
            this.xrTableRow48.Weight = 1D;
            this.xrTableCell309.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell309.Multiline = true;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StylePriority.UseFont = false;
            this.xrTableCell309.StylePriority.UseTextAlignment = false;
            this.xrTableCell309.Text = "0";
            this.xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell309.Weight = 2.1D;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StylePriority.UseTextAlignment = false;
            this.xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell313.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell313.Weight = 0.8D;
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseTextAlignment = false;
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell314.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell314.Weight = 0.85D;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StylePriority.UseTextAlignment = false;
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        }
    }
}
