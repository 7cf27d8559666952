/*
 * Fills the report's parameters and header labels from a workbook and the user's options.
 * InitParam copies option-derived values into report parameters, names the report after the
 * workbook's save name and applies the page setting. WorkbookInfo reduces the workbook to its
 * non-link voyage sheets and writes a vessel name and notes into two labels.
 */
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Collections.Generic;
using System.Linq;

public partial class PersonnelReport : DevExpress.XtraReports.UI.XtraReport, IReport
{
    private string _company;

    public string Company
    {
        get { return _company; }
        set { _company = value; }
    }

    private void InitParam(EstimationWorkbook workbook, PersonalOptions option)
    {
        paramPortName.Value = AppVariant.GetPortNames(option);
        paramYear.Value = AppVariant.GetCurrentYears(option);
        paramEstiMonth.Value = AppVariant.GetForecastMonth(option);
        paramQueryScope.Value = AppVariant.GetGlobalQueryScopes(option);
        paramTitle.Value = AppVariant.GetReportTitle(option.ReportOption);
        paramSubTitle.Value = AppVariant.GetReportSubTitle(option.ReportOption);
        DisplayName = string.Format(StringTable2.StringResolver(54198), workbook.SaveNewName);
        Jaldevo.Tramper.App.Report.ReportHelper.ApplyPageSetting(this, option.ReportOption.PageSetting);
    }

    private void WorkbookInfo(WorkbookVM voyageSheets)
    {
        // Lazy query: it keeps non-link sheets, takes each one's editing sheet and keeps only
        // voyage sheets; each search below enumerates it again.
        IEnumerable<VoyageSheet> workbooks = voyageSheets.Sheets
            .Where(item => !item.IsLinkSheet).Select(item => item.EditingSheet)
            .Where(item => item.SheetType == SheetType.Voyage)
            .Cast<VoyageSheet>();
        VoyageSheet firstRItem = workbooks.FirstOrDefault(item => !string.IsNullOrEmpty(item.VesselRecord.Vessel.Name));
        // The notes label uses the last sheet whose notes are not empty.
        VoyageSheet lastRItem = workbooks.LastOrDefault(item => !string.IsNullOrEmpty(item.Notes));

        // The suffix counts the other selected sheets: with 3 selected the format gets 2, and with
        // 1 or none there is no suffix. The text is empty when no sheet has a vessel name.
        lblValue3.Text = firstRItem == null ? "" : string.Concat(firstRItem.VesselRecord.Vessel.Name, StringTable2.StringResolver(53805),
            voyageSheets.SelectedSheets.Count > 1 ? string.Format(StringTable2.StringResolver(53982), voyageSheets.SelectedSheets.Count - 1) : "");
        lblValue2.Text = lastRItem == null ? "" : string.Concat(lastRItem.Notes, StringTable2.StringResolver(53805),
            voyageSheets.SelectedSheets.Count > 1 ? string.Format(StringTable2.StringResolver(53982), voyageSheets.SelectedSheets.Count - 1) : "");
    }
}
