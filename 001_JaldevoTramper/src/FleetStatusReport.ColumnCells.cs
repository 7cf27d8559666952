/*
 * Draws the fleet status rows of a DevExpress report as they print. Each cell handler looks up the
 * FleetStatusItem for the current row of its detail band in the aibm sequence, and also the item
 * after it. Highlighted rows get a thick red border. Otherwise a thin black line is drawn under
 * the row whenever the next item's location type differs, which splits the table into location
 * groups. Other handlers show or hide bands from parameter values, scale numeric fuel cells by the
 * time unit, and turn bunker cells into printed amounts through PrintFuelValues.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.App.Report;


public partial class FleetStatusReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    
    /// <summary>
    /// Draws the first column's border for the current FleetDetailBand row. It compares that row's
    /// item with the next one in aibm, so the index of each band row must match an index in aibm.
    /// The highlight here applies whatever the consumption mode is, unlike the other columns. The
    /// handler never sets the cancel flag on b, so the cell always prints.
    /// </summary>
    private void FormatFirstColumnCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            int d = this.FleetDetailBand.CurrentRowIndex;
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem e = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, d);
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem f = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, (d + 1));
            // The same cell object prints every row, so its border is reset to thin black and no
            // sides each time. Without this reset, a red border from a highlighted row would carry
            // over to the rows after it.
            c.BorderColor = System.Drawing.Color.Black;
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 1;
            // A highlighted row gets only a red top edge, 2 wide, and returns at once. This skips
            // the group separator below, so a highlighted row never also gets a bottom line.
            if (e.IsHighlighted) {
                c.BorderColor = System.Drawing.Color.Red;
                c.Borders = c.Borders | DevExpress.XtraPrinting.BorderSide.Top;
                c.BorderWidth = 2;
                return;
            }
            // With location types 1, 1, 2, row 0 matches row 1 and gets no line, while row 1
            // differs from row 2 and gets a bottom line. On the last row the next item is null, so
            // the comparison is made against null and a non-null location type gets a bottom line.
            if (!(Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(e) == (f == (null) ? (int?)(null) : Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(f)))) {
                c.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }
    }
    
    /// <summary>
    /// Works like the first column but reads the current row of aidr. It highlights only when
    /// SelectionParameter is not None, and it draws the red edge at the bottom instead of the top.
    /// </summary>
    private void FormatSecondColumnCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            int d = this.aidr.CurrentRowIndex;
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem e = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, d);
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem f = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, (d + 1));
            c.BorderColor = System.Drawing.Color.Black;
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 1;
            // The value of SelectionParameter must be a boxed ConsumptionMode, or the cast throws.
            // The same setting decides whether ApplyDetailBandVisibility shows aidr.
            ConsumptionMode g = ((ConsumptionMode)(this.SelectionParameter.Value));
            if (e.IsHighlighted && g != ConsumptionMode.None) {
                c.BorderColor = System.Drawing.Color.Red;
                c.Borders = c.Borders | DevExpress.XtraPrinting.BorderSide.Bottom;
                c.BorderWidth = 2;
                return;
            }
            if (!(Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(e) == (f == (null) ? (int?)(null) : Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(f)))) {
                c.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }
    }
    
    /// <summary>
    /// Same as the second column, on aidr rows and with SelectionParameter, but its red highlight
    /// edge is on the top.
    /// </summary>
    private void FormatThirdColumnCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            int d = this.aidr.CurrentRowIndex;
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem e = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, d);
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem f = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, (d + 1));
            c.BorderColor = System.Drawing.Color.Black;
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 1;
            ConsumptionMode g = ((ConsumptionMode)(this.SelectionParameter.Value));
            if (e.IsHighlighted && g != ConsumptionMode.None) {
                c.BorderColor = System.Drawing.Color.Red;
                c.Borders = c.Borders | DevExpress.XtraPrinting.BorderSide.Top;
                c.BorderWidth = 2;
                return;
            }
            if (!(Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(e) == (f == (null) ? (int?)(null) : Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(f)))) {
                c.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }
    }
    
    /// <summary>
    /// Draws the fourth column on SecondDetailBand rows. Its mode comes from aibo rather than
    /// SelectionParameter, and the red highlight edge is at the bottom.
    /// </summary>
    private void FormatFourthColumnCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            int d = this.SecondDetailBand.CurrentRowIndex;
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem e = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, d);
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem f = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, (d + 1));
            c.BorderColor = System.Drawing.Color.Black;
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 1;
            // aibo also controls whether SecondDetailBand is shown, and which mode
            // FormatBunkerCell passes to the calculation.
            ConsumptionMode g = ((ConsumptionMode)(this.aibo.Value));
            if (e.IsHighlighted && g != ConsumptionMode.None) {
                c.BorderColor = System.Drawing.Color.Red;
                c.Borders = c.Borders | DevExpress.XtraPrinting.BorderSide.Bottom;
                c.BorderWidth = 2;
                return;
            }
            if (!(Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(e) == (f == (null) ? (int?)(null) : Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(f)))) {
                c.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }
    }
    
    /// <summary>
    /// Same as the fourth column, on SecondDetailBand rows with the aibo mode, but the red
    /// highlight edge is on the top.
    /// </summary>
    private void FormatFifthColumnCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            int d = this.SecondDetailBand.CurrentRowIndex;
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem e = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, d);
            Jaldevo.Tramper.Types.Monitor.FleetStatusItem f = System.Linq.Enumerable.ElementAtOrDefault(this.aibm, (d + 1));
            c.BorderColor = System.Drawing.Color.Black;
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 1;
            ConsumptionMode g = ((ConsumptionMode)(this.aibo.Value));
            if (e.IsHighlighted && g != ConsumptionMode.None) {
                c.BorderColor = System.Drawing.Color.Red;
                c.Borders = c.Borders | DevExpress.XtraPrinting.BorderSide.Top;
                c.BorderWidth = 2;
                return;
            }
            if (!(Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(e) == (f == (null) ? (int?)(null) : Jaldevo.Tramper.Types.Monitor.FleetStatusItemExtensions.LocationType(f)))) {
                c.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            }
        }
    }
    
    /// <summary>
    /// Sets what is visible before the detail band prints. The aibr display mode decides the footer
    /// and logo. Each consumption parameter hides its own band only when it is Hidden; a value of
    /// None still shows the band and only turns off the red highlight in the cell handlers.
    /// </summary>
    private void ApplyDetailBandVisibility(object a, System.ComponentModel.CancelEventArgs b) {
        DisplayMode f = ((DisplayMode)(this.aibr.Value));
        if (f == DisplayMode.Full) {
            this.ReportFooter.Visible = true;
            this.LogoPictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            // In Full mode the logo image is loaded again from the file path in aibn every time
            // this handler runs.
            this.LogoPictureBox.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(System.Drawing.Image.FromFile(this.aibn));
        }
        else {
            this.ReportFooter.Visible = false;
        }
        // SelectionParameter decides whether aidr is shown, the band whose cells the second and
        // third column handlers draw.
        if (((ConsumptionMode)(this.SelectionParameter.Value)) == ConsumptionMode.Hidden)
        {
            this.aidr.Visible = false;
        }
        else
        {
            this.aidr.Visible = true;
        }
        // aibo does the same for SecondDetailBand, so the two bands can be hidden separately.
        if (((ConsumptionMode)(this.aibo.Value)) == ConsumptionMode.Hidden)
        {
            this.SecondDetailBand.Visible = false;
        }
        else
        {
            this.SecondDetailBand.Visible = true;
        }
    }
    
    private void FormatNumericCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            // The cell value must be a boxed double or null; any other type makes this cast throw.
            System.Nullable<double> d = ((System.Nullable<double>)(c.Value));
            // Values are taken as per hour; when the unit is not Day they are printed unchanged.
            // When the unit is Day the value is multiplied by 24, so 1.5 prints as 36. A null
            // value stays null through the multiplication.
            if (!(((Jaldevo.Types.TimeUnitType)(this.TimeUnitParameter.Value)) == (Jaldevo.Types.TimeUnitType.Day))) {
                this.PrintFuelValues(c, d);
            }
            else {
                this.PrintFuelValues(c, (d * System.Convert.ToDouble(24)));
            }
            // This runs after the text is written, in both branches, so the alignment is applied
            // to the final printed value.
            Jaldevo.Tramper.Presentation.Reports.Common.ReportsHelpers.AlignCellExpressionRun(this, c);
        }
    }
    
    /// <summary>
    /// Fills a cell whose value is a MonitorPortBunker. Cells holding any other value, or null,
    /// keep their text and are not aligned.
    /// </summary>
    private void FormatBunkerCell(object a, System.ComponentModel.CancelEventArgs b) {
        DevExpress.XtraReports.UI.XRTableCell c = a as DevExpress.XtraReports.UI.XRTableCell;
        if (c != (null)) {
            Jaldevo.Tramper.Types.Monitor.MonitorPortBunker d = c.Value as Jaldevo.Tramper.Types.Monitor.MonitorPortBunker;
            if (!(d == (null))) {
                // The bunker type comes from parsing a resolved format string filled in with the
                // cell's Tag, so each bunker column's Tag decides which fuel it shows. The aibo
                // mode and the flag true are passed along with it.
                System.Nullable<double> e = this.CalculateValuesByBunkerType(d, ((ConsumptionMode)(this.aibo.Value)), true, ((Jaldevo.Types.BunkerType)(BunkerTypeConverter.Parse(string.Format(StringTable2.StringResolver(17473), c.Tag)))));
                if (!(e == (null))) {
                    double f = e.Value;
                    // A result of -1 is printed as an empty cell rather than a number, the same as
                    // a null result.
                    if ((f == -1) && (e != (null))) {
                        c.Text = ("");
                    }
                    else {
                        this.PrintFuelValues(c, e);
                    }
                }
                else {
                    c.Text = ("");
                }
                // Alignment runs whether the cell ended up blank or filled.
                Jaldevo.Tramper.Presentation.Reports.Common.ReportsHelpers.AlignCellExpressionRun(this, c);
            }
        }
    }
}
