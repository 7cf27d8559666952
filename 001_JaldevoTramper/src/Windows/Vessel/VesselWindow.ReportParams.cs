/*
 * Serves the vessel window's report and parameter requests: each public method takes a request
 * string and returns an ApiResult. CII and ETS parameters are fetched and then turned into a
 * result by extension methods that receive the request. Performance data and performed operations
 * are loaded together into two shared fields and kept for later OperationSummary calls.
 * InitVesselData tries the current vessel data first, then initVessel, then a clone fetched for
 * the vessel code at the default time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jaldevo.App.Web;
using Jaldevo.Dependency;
using Jaldevo.Lib;
using Jaldevo.Tramper.Base;
using Jaldevo.Tramper.Bussiness.Vessel;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Exceptions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Web.Apps.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : IPortalListItemWindow
    {
        /// <summary>
        /// Filled together by vessel_Performance; while performance is null, OperationSummary loads
        /// on demand.
        /// </summary>
        VesselPerformanceData? performance;
        List<VesselPerformedOperationInfo>? performedOperations;

        /// <summary>
        /// 船舶CII参数
        /// </summary>
        /// <returns></returns>
        public async Task<ApiResult> VesselCiiParam(string request)
        {
            var vallData = await GetVesselCiiParam();
            return vallData.VesselCiiParamResult(request);
        }

        /// <summary>
        /// 船舶ETS参数
        /// </summary>
        /// <returns></returns>
        public async Task<ApiResult> VesselEtsParam(string request)
        {
            var etsData = await GetVesselEtsParam();
            return etsData.VesselEtsParamResult(request);
        }

        /// <summary>
        /// 弹出PRINT页面
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ApiResult> Report(string request)
        {
            var req = request.JsonToModel<WindowRequest>();
            // The request must deserialize to a non-null WindowRequest; a "query" type gets
            // ResultLib.Unknow(), any other goes through GetReport and is labeled "VesselCii".
            if (req!.type == "query")
                return ResultLib.Unknow();
            return this.ReportResult(req, await GetReport(req), "VesselCii");
        }

        /// <summary>
        /// 绩效/作业明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ApiResult> OperationSummary(string request)
        {
            // Reuses the cached pair; otherwise both fields are loaded first and the same result
            // is built.
            if (performance != null) return performance.StandardResult(performedOperations);
            await vessel_Performance();
            return performance.StandardResult(performedOperations);
        }

        /// <summary>
        /// Second fallback in InitVesselData, used when VesselData() returns null.
        /// </summary>
        VesselData? initVessel { get; set; }
        /// <summary>
        /// 原始-船舶
        /// </summary>
        public async Task<VesselData> InitVesselData()
        {
            var vesselData = VesselData();
            if (vesselData != null) return vesselData;
            // A fetched clone is not stored in initVessel, so later calls fetch again.
            return initVessel ?? await GetDataClone<VesselData>(VesselCuCode, this.GetVesselDeaultTime());
        }

        /// <summary>
        /// 工作簿-表单
        /// </summary>
        async Task<(OperationWorkbook, ISheet)> GetOperationSheet(string workbookId)
        {
            var (workbook, sheet) = await GetOperationWorkbook(VesselCuCode, workbookId);
            // A missing sheet throws, so callers always receive a non-null sheet.
            if (sheet == null)
                throw new InvalidOperationException("");
            return (workbook, sheet);
        }

        /// <summary>
        /// 船舶绩效
        /// </summary>
        async Task vessel_Performance()
        {
            (performance, performedOperations) = await GetVesselPerformance(this.GetVesselDeaultTime());
        }
    }
}
