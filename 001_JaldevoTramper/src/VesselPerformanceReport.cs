/*
 * Builds a vessel performance report from a VesselPerformanceVM: the constructor binds the view
 * model and fills the year parameter and header, and two BeforePrint handlers rewrite bound table
 * cells just before they print.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Types;

public partial class VesselPerformanceReport : DevExpress.XtraReports.UI.XtraReport, IReport
{
    public VesselPerformanceReport(VesselPerformanceVM source)
    {
        InitializeComponent();
        // Must run after InitializeComponent, which sets the source to the view model type only;
        // this swaps in the live instance the bands read from.
        objectDataSource.DataSource = source;
        parameterYear.Value = string.Format("{0}", OptionManager.ApplyState.Year);
        SetHeader(source.Vessel, OptionManager.PersonalOptions);
    }
    public string Company { get; set; }

    private void SetHeader(VesselData vessel, PersonalOptions option)
    {
        DisplayName = string.Format("{0}", vessel.VesselId);
        this.SetLogo(ImageConvert.ToImage(option.CompanyLogo));
    }

    #region Private Methods

    private void OnUpperTopBeforePrint(object sender, CancelEventArgs e)
    {
        XRTableCell cell = sender as XRTableCell;

        // Any other value leaves the cell's bound text as it is.
        if (cell != null && cell.GetCurrentValue() is CiiVesselType row)
        {
            cell.Text = row.ToKrName();
            cell.Tag = cell.Text;
        }
    }

    private void OnLowerDownBeforePrint(object sender, CancelEventArgs e)
    {
        XRTableCell cell = sender as XRTableCell;

        // Wired to two cells in the EuEts band; values that are not double, such as null, are
        // skipped.
        if (cell != null && cell.GetCurrentValue() is double value)
        {
            MathRoundingNumber(cell, value);
        }
    }
    #endregion
}
