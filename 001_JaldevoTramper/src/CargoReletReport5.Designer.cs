using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Estimation;

/// <summary>
/// Represents a document or a portion of a document that is bound to a data source and can be printed.
/// </summary>
public partial class CargoReletReport5 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    #region Properties

    bool dataSourceDemanded;
    bool includeNotes;
    CargoReletVM cargoRelet;
    int sheetPage = 1;
    string company;

    #endregion

    public CargoReletReport5(CargoReletVM report)

    {
        InitializeComponent();
        this.cargoRelet = report;
        cargoDataSource.DataSource = report;
        dataSourceDemanded = OptionManager.Cargo.HideDischargePort;
        includeNotes = OptionManager.Cargo.HideDischargeCountry;
        string k = Jaldevo.Server.Utility.CompanyUtility.GetCompanyName(report.Branch.CompanyNo);
        Company = string.IsNullOrEmpty(k) ? Jaldevo.Server.Utility.CompanyUtility.GetCompanyName(OptionManager.User.CompanyNo) : k;
        this.secondFooterLabel.Text = string.Format(@"Rate for {0} (By {1}) by {2}", Company, report.ShipType, SheetPage);
    }

    #region Event handlers

    private void BindVesselType(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control == null) { return; }

        if (control.Tag is Jaldevo.Types.CiiVesselType)
        {
            control.Text = Jaldevo.Tramper.Validation.VesselTypeValidator.GetShortVesselTypeText((Jaldevo.Types.CiiVesselType)control.Tag);
        }
    }

    private void BindTimeUnit(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control == null) { return; }

        Jaldevo.Tramper.Types.TimeZoneData base_port_time_zone_data = null;
        object base_port_time_zone_acc_difference_minutes = null;
        Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet relet = control.Tag as Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet;
        if (relet != null)
        {
            base_port_time_zone_data = Jaldevo.Tramper.Utility.CargoRelet.CargoReletHelper.GetPortTimeZoneData(relet);
            base_port_time_zone_acc_difference_minutes = Jaldevo.Tramper.Utility.CargoRelet.CargoReletHelper.GetTimeZoneAccDifferenceMinutes(relet.BaseRate);
        }

        control.Text = Jaldevo.Tramper.Utility.Report.ReportUtility.GetReportLaycanStringForCargoRelet((Jaldevo.Types.TimeUnitType)reportParameter7.Value, base_port_time_zone_data, base_port_time_zone_acc_difference_minutes);
    }

    private void BindPort(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control == null) { return; }

        if (control.Tag is Jaldevo.Types.IPort)
        {
            control.Text = Jaldevo.Tramper.Utility.Report.ReportUtility.GetPortName((Jaldevo.Types.IPort)control.Tag, dataSourceDemanded, includeNotes);
        }
    }

    #endregion

    #region Sheet/Subsheet Controls

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel detailLabel1;
    private DevExpress.XtraReports.UI.XRLabel detailLabel2;
    private DevExpress.XtraReports.UI.XRLabel detailLabel3;
    private DevExpress.XtraReports.UI.XRLabel detailLabel4;
    private DevExpress.XtraReports.UI.XRLabel detailLabel5;
    private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
    private DevExpress.XtraReports.UI.XRLabel detailLabel6;
    private DevExpress.XtraReports.UI.XRLabel detailLabel7;
    private DevExpress.XtraReports.UI.XRLabel detailLabel8;
    private DevExpress.XtraReports.UI.XRLabel detailLabel9;
    private DevExpress.XtraReports.UI.XRLabel detailLabel10;
    private DevExpress.XtraReports.UI.XRLabel detailLabel11;
    private DevExpress.XtraReports.UI.XRLabel detailLabel12;
    private DevExpress.XtraReports.UI.XRLabel detailLabel13;
    private DevExpress.XtraReports.UI.XRLabel detailLabel14;
    private DevExpress.XtraReports.UI.XRTable detailTable1;
    private DevExpress.XtraReports.UI.XRTableRow detailTable1Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableRow detailTable1Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable1Row2Cell3;
    private DevExpress.XtraReports.UI.XRTable detailTable2;
    private DevExpress.XtraReports.UI.XRTableRow detailTable2Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableRow detailTable2Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable2Row2Cell5;
    private DevExpress.XtraReports.UI.XRTable detailTable3;
    private DevExpress.XtraReports.UI.XRTableRow detailTable3Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableRow detailTable3Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable3Row2Cell5;
    private DevExpress.XtraReports.UI.XRTable detailTable4;
    private DevExpress.XtraReports.UI.XRTableRow detailTable4Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableRow detailTable4Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable4Row2Cell4;
    private DevExpress.XtraReports.UI.XRTable detailTable5;
    private DevExpress.XtraReports.UI.XRTableRow detailTable5Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableRow detailTable5Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable5Row2Cell4;
    private DevExpress.XtraReports.UI.XRTable detailTable6;
    private DevExpress.XtraReports.UI.XRTableRow detailTable6Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableRow detailTable6Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable6Row2Cell3;
    private DevExpress.XtraReports.UI.XRTable detailTable7;
    private DevExpress.XtraReports.UI.XRTableRow detailTable7Row1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableRow detailTable7Row2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTable7Row2Cell5;
    private DevExpress.XtraReports.UI.DetailReportBand Cargo;
    private DevExpress.XtraReports.UI.DetailBand CargoItems;
    private DevExpress.XtraReports.UI.ReportHeaderBand cargoHeaderBand;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel1;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel2;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel3;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel4;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel5;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel6;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel7;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel8;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel9;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel10;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel11;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel12;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel13;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel14;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel15;
    private DevExpress.XtraReports.UI.XRLabel cargoHeaderLabel16;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource cargoDataSource;
    private DevExpress.XtraReports.UI.ReportFooterBand cargoFooterBand;
    private DevExpress.XtraReports.UI.XRTable cargoFooterTable1;
    private DevExpress.XtraReports.UI.XRTableRow cargoFooterTable1Row1;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell10;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell11;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell12;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell13;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable1Cell14;
    private DevExpress.XtraReports.UI.XRTable cargoFooterTable2;
    private DevExpress.XtraReports.UI.XRTableRow cargoFooterTable2Row1;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell8;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell9;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell10;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell11;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell12;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell13;
    private DevExpress.XtraReports.UI.XRTableCell cargoFooterTable2Cell14;
    private DevExpress.XtraReports.UI.DetailReportBand secondDetailReport;
    private DevExpress.XtraReports.UI.DetailBand secondDetailBand;
    private DevExpress.XtraReports.UI.ReportHeaderBand secondHeaderBand;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel1;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel2;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel3;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel4;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel5;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel6;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel7;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel8;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel9;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel10;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel11;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel12;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel13;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel14;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel15;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel16;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel17;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel18;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel19;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel20;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel21;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel22;
    private DevExpress.XtraReports.UI.XRTable secondHeaderTable;
    private DevExpress.XtraReports.UI.XRTableRow secondHeaderTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell2;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell5;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell9;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell10;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell11;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell12;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell13;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell14;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell15;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell16;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell17;
    private DevExpress.XtraReports.UI.XRTableCell secondHeaderTableCell18;
    private DevExpress.XtraReports.UI.ReportFooterBand secondFooterBand;
    private DevExpress.XtraReports.UI.XRLabel secondFooterLabel;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter1;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter2;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter3;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter4;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter5;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter6;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter7;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter8;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter9;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter10;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter11;
    private DevExpress.XtraReports.Parameters.Parameter reportParameter12;
    private DevExpress.XtraReports.UI.XRTable secondFooterTable;
    private DevExpress.XtraReports.UI.XRTableRow secondFooterTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell2;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell5;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell9;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell10;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell11;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell12;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell13;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell14;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell15;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell16;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell17;
    private DevExpress.XtraReports.UI.XRTableCell secondFooterTableCell18;
    private DevExpress.XtraReports.UI.DetailReportBand Result;
    private DevExpress.XtraReports.UI.DetailBand resultDetailBand;
    private DevExpress.XtraReports.UI.XRLine resultLine1;
    private DevExpress.XtraReports.UI.XRLabel resultLabel1;
    private DevExpress.XtraReports.UI.XRTable resultTable1;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row2;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row3;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row4;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row5;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row6;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable1Row7;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable1Row7Cell2;
    private DevExpress.XtraReports.UI.XRTable resultTable2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row2;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row3;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row4;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row5;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row6;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable2Row7;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable2Row7Cell2;
    private DevExpress.XtraReports.UI.XRLabel resultLabel2;
    private DevExpress.XtraReports.UI.XRLine resultLine2;
    private DevExpress.XtraReports.UI.XRTable itemsTable;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row2;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row3;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row4;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row5;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row6;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable3Row7;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable3Row7Cell2;
    private DevExpress.XtraReports.UI.XRLabel resultLabel3;
    private DevExpress.XtraReports.UI.XRLine resultLine3;
    private DevExpress.XtraReports.UI.XRTable resultTable4;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row2;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row3;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row4;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row5;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row6;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableRow resultTable4Row7;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell resultTable4Row7Cell2;
    private DevExpress.XtraReports.UI.XRLabel resultLabel4;
    private DevExpress.XtraReports.UI.XRLine resultLine4;
    private DevExpress.XtraReports.UI.XRLabel resultLabel5;
    private DevExpress.XtraReports.UI.XRLabel resultLabel6;
    private DevExpress.XtraReports.UI.XRLine resultLine5;
    private DevExpress.XtraReports.UI.XRLine resultLine6;
    private DevExpress.XtraReports.UI.XRLine resultLine7;
    private DevExpress.XtraReports.UI.XRLine resultLine8;
    private DevExpress.XtraReports.UI.XRLine resultLine9;
    private DevExpress.XtraReports.UI.XRLine resultLine10;
    private DevExpress.XtraReports.UI.XRControlStyle reportControlStyle;

    #endregion

    public int SheetPage
    {
        get { return sheetPage; }
        set { sheetPage = value; }
    }

    private OptionSettings OptionManager
    {
        get
        {
            return this.cargoRelet.Option;
        }
    }

    public string Company
    {
        get { return company; }
        set { company = value; }
    }
}
