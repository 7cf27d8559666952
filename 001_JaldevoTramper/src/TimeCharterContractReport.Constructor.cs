using System.Drawing.Printing;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Contract;

public partial class TimeCharterContractReport
{
    /// <summary>
    /// The charter party report of the view model's contract; the flag is kept for the copies the
    /// report makes of itself.
    /// </summary>
    public TimeCharterContractReport(TimeCharterContractVM contractViewModel, bool useCustomLayout)
    {
        this.contractViewModel = contractViewModel;
        this.useCustomLayout = useCustomLayout;
        this.BuildReportLayout();
        this.PageMargins = this.Margins;
        this.Settings = new CustomReportSettings();
        this.objectDataSource.DataSource = contractViewModel.Contract;
        this.FillPeriodLabel(contractViewModel.Contract, OptionSettings.Current.PersonalOptions);
        this.FillPeriodLabel(contractViewModel.Contract, OptionSettings.Current.General);
        this.companyParameter.Value = this.Company;
        this.PrintingSystem.AfterMarginsChange += this.Report_MarginsChanged;
    }
}
