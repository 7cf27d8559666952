/*
 * Supplies vessel performance data for VesselWindow: a tuple of performance figures and performed
 * operations fetched by vessel id, CII evaluation and past-performance lists delegated to view
 * models, and an Excel report download. The list methods await their view model before making its
 * request call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;
using Jaldevo.App.Web;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Web.Apps.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : 
        BasicWindow, 
        Jaldevo.Tramper.Windows.IPortalListItemWindow
    {

        /// <summary>
        /// 선박성능지표 데이터 조회
        /// </summary>
        public async Task<System.ValueTuple<VesselPerformanceData, System.Collections.Generic.List<VesselPerformedOperationInfo>>> Performance(int vesselId)
        {
            VesselPerformanceData performance;
            List<VesselPerformedOperationInfo> performedOperations;

            (performance, performedOperations) = await DataAccess().GetVesselPerformance(vesselId);
            // A null performance aborts with an exception, so callers never get a tuple with null
            // performance; performedOperations is not checked.
            if (performance == null)
                throw new Exception("No performance");
            
            return (performance, performedOperations);
        }

        /// <summary>
        /// CII 평가 등급별 데이터 조회
        /// </summary>
        public async Task<ApiResult> CiiEvaluationDataList(VesselCiiRequest request)
        {
            // The inner await obtains the view model, and the outer await gets its result for the
            // request.
            return await (await CiiViewModel()).GetVesselCiiEvaluationDataList(request);
        }

        public async Task<ApiResult> PastPerformanceDataList(PastPerformanceRequest request)
        {
            return await (await PastPerformanceViewModel()).GetPastPerformanceDataList(request);
        }

        public async Task<ApiResult> DownloadExcelReport()
        {
            // LoadPerformance finishes before ExcelReport.Create reads the performance and
            // performedOperations members.
            await LoadPerformance();

            return ApiResult.Success(ExcelReport.Create(performance, performedOperations));
        }
    }
}
