using System.Drawing.Printing;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Contract;

public partial class VoyageContractReport
{
    /// <summary>
    /// The charter party report of the view model's contract; the flag is kept for the copies the
    /// report makes of itself.
    /// </summary>
    public VoyageContractReport(VoyageContractVM viewModel, bool reportFlag)
    {
        this.viewModel = viewModel;
        this.reportFlag = reportFlag;
        this.InitializeComponent();
        this.PageMargins = this.Margins;
        this.Settings = new CustomReportSettings();
        this.objectDataSource1.DataSource = viewModel.Contract;
        this.DisplayName = viewModel.Contract.Title;
        this.PrintingSystem.AfterMarginsChange += this.HandleMarginsChanged;
    }

    /// <summary>
    /// Keeps the margins the user set, for the printout and for copies of the report.
    /// </summary>
    private void ReportOption(Margins margins)
    {
        this.PageMargins = margins;
        this.Margins = margins;
    }
}
