/*
 * Routes each incoming API call by its method name to the handler that builds its result, awaiting
 * only the handlers that run asynchronously. Names from RestApi and RestExtApi share one switch.
 * The vessel-data and responsibilities cases also depend on the fields initVessel and
 * isSourceVessel. Any name or guard that matches no case falls through to RestApi.Defaults.
 */
namespace Jaldevo.Tramper.Windows.Vessel;

using System;
using System.Threading.Tasks;
using App.Web;
using Containers;
using Evidence;
using Jaldevo.Tramper.Share;
using Jaldevo.Tramper.Share.Services.UI;
using SQLLoaders;
using Tramper.Share.ScanOcr;
using Types;


public partial class VesselWindow : IPortalListItemWindow
{
    /// <summary>
    /// Only the form-history, responsibilities and default cases read request; the other handlers
    /// take no arguments.
    /// </summary>
    private async Task<ApiResult> OnApiCall(string apiMethod, ApiRequest request)
    {
        switch (apiMethod)
        {
            case RestApi.MethodNames.GetDetailData: return DetailDataResult();

            case RestApi.MethodNames.GetDetailHistory: return await DetailHistory();

            case RestApi.MethodNames.GetExportMenuItems: return ExportMenuItemsResult();

            case RestApi.MethodNames.GetClassDocuments: return ClassDocumentsResult();

            case RestApi.MethodNames.ReportDocument: return await PrintDocument();

            case RestApi.MethodNames.ReportDocuments: return await PrintDocuments();

            case RestApi.MethodNames.ScanOCRForm: return await ScanOCRFormResult();

            case RestApi.MethodNames.GetSummaryData: return await SummaryDataResult();

            case RestApi.MethodNames.GetSummaryHistory: return await SummaryHistory();

            case RestApi.MethodNames.GetSummaryFilters: return await SummaryFilters();

            case RestApi.MethodNames.GetSummaryItems: return await SummaryItems();

            case RestApi.MethodNames.GetSummaryItemDetails: return await SummaryItemDetails();

            case RestApi.MethodNames.GetSummaryUsers: return await SummaryUsers();

            case RestApi.MethodNames.GetTableData: return TableDataResult();


            case RestExtApi.MethodNames.GetFormData: return GetFormData();

            case RestExtApi.MethodNames.GetFormHistory: return FormHistory(request);

            case RestExtApi.MethodNames.GetFormTemplates: return GetFormTemplates();

            case RestExtApi.MethodNames.GetSplitFormTemplates: return await GetSplitFormTemplates();

            case RestExtApi.MethodNames.GetMobileJobs: return GetMobileJobs();

            // Guarded cases are tried top to bottom. A non-source window therefore answers
            // GetVesselData from initVessel through VscLoader, while GetInitVesselData takes this
            // path only when initVessel is set.
            case RestExtApi.MethodNames.GetInitVesselData when initVessel != null:
            case RestExtApi.MethodNames.GetVesselData when !isSourceVessel:
                return WebResultOk(VscLoader.GetVesselData(initVessel));

            // Reached only when isSourceVessel is true; if initVessel is also null, this name
            // falls to the default.
            case RestExtApi.MethodNames.GetVesselData when initVessel != null:
                return WebResultOk(await GetVesselData());

            // Non-source windows answer locally, while source windows fall to RespLoader below.
            case RestExtApi.MethodNames.GetVesselResponsibilities when !isSourceVessel:
                return GetVesselResponsibilities(request);

            case RestExtApi.MethodNames.GetVesselResponsibilities:
                return await RespLoader.GetResponsibilities(request);

            // Also catches GetInitVesselData when initVessel is null.
            default: return await RestApi.Defaults.Do(request);
        }

        // Wraps a payload in an ApiResult that sets only Data.
        ApiResult WebResultOk(object? data) => new ApiResult { Data = data };
    }
}
