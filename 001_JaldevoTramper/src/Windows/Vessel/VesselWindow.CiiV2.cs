/*
 * Partial VesselWindow members that answer vessel CII requests and build performance reports. The
 * post, put and production calls each get the CII view model from GetV2CiiAsync and hand the work
 * to it. Before posting, the view model is filled with DWT, engine outputs and fuel consumptions
 * from the converted request, plus a vessel CII built from the raw values. The report method
 * builds an operation report when the print parameters carry an operation id, and otherwise a
 * vessel performance report, loading any missing data first. Closing back to the portal runs its
 * footer, selection and notification steps through Invoker.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Web;
using Jaldevo.Base;
using Jaldevo.Lib;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Web.Apps.Vessel;
using Jaldevo.Tramper.Web.Apps.Vessel.Extensions;
using Jaldevo.Tramper.Web.Apps.Vessel.Requests;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jaldevo.Tramper.Report.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : TramperDialogWindow<VesselViewModel>, IPortalListItemWindow
    {
        public async Task<ApiResult> PostV2CiiAsync(VesselRequest request)
        {
            // The request is turned into a CiiItemApplyRequest by a JSON round trip, and its raw
            // Values string goes to WriteLog before conversion.
            var param = JsonLib.Deserialize<CiiItemApplyRequest>(request.ToJson());
            this.WriteLog(param.Values);

            var ciiInput = param.ConvertToInput();
            // A null conversion stops the post with an exception before any view model is fetched.
            if (ciiInput == null)
            {
                throw new Exception("선종에 대한 정보가 없습니다.");
            }

            var vesselCii = this.CreateVesselCii();
            var vesselCiiVM = await this.GetV2CiiAsync();
            vesselCiiVM.SetValues(ciiInput.DwtValue, ciiInput.EngineOutputs, ciiInput.FuelConsumptions);
            // Values is parsed a second time as name-to-nullable-double pairs for the new vessel
            // CII, while the converted inputs above go to the view model.
            vesselCii.SetValues(JsonExtension.Deserialize<Dictionary<string, double?>>(param.Values));
            // The view model must hold both its inputs and the filled vessel CII before Post runs.
            vesselCiiVM.SetVesselCii(vesselCii);
            return ApiResult.From(vesselCiiVM.Post());
        }

        public async Task<ApiResult> PutV2CiiAsync(VesselRequest request)
        {
            var vesselCiiVM = await this.GetV2CiiAsync();
            return vesselCiiVM.Put(request);
        }

        public async Task<ApiResult> GetProductionAsync(VesselRequest request)
        {
            var vesselCiiVM = await this.GetV2CiiAsync();
            return await vesselCiiVM.GetProductionAsync(request);
        }

        public async Task<XtraReport> CreateV2CiiPerformanceReport(VesselRequest request)
        {
            var vesselData = request.ConvertToVesselData();
            // Vessel data in the request takes priority, and the window's own data is fetched only
            // when the request carries none.
            if (vesselData == null)
            {
                vesselData = await GetVesselData();
            }

            var printParams = request.ConvertToPrintParams();
            var operationId = printParams?.OperationId;
            if (operationId != null)
            {
                OperationWorkbook operation;
                ISheet sheet;
                // A workbook and sheet pair already held in operationPerformances is reused;
                // otherwise LoadAttachedOperation supplies it.
                if (this.operationPerformances.TryGetValue(operationId.Value, out var v2))
                {
                    operation = v2.Item1;
                    sheet = v2.Item2;
                }
                else
                {
                    var result = await LoadAttachedOperation(operationId.Value);
                    operation = result.Item1;
                    sheet = result.Item2;
                }
                return OperationPerformanceReportData.Create(vesselData, operation, sheet).CreateReport();
            }

            // Performance is loaded only when missing, the first time a report without an
            // operation id is requested.
            if (this.performance is null)
            {
                await LoadPerformance();
            }

            var perforamnceReport = new VesselPerformanceReportData();
            perforamnceReport.SetShipParticulars(vesselData);
            perforamnceReport.SetVesselParameters(this.performance.GetVesselParameters());
            perforamnceReport.SetOperationDates(this.performedOperations);

            return perforamnceReport.CreateReport();
        }

        protected void CloseToPortalVessel(VesselData vessel)
        {
            Action execute = delegate
            {
                VesselViewModelExtensions.UpdateFooter(this, vessel);
                VesselWindowExtensions.InvokeVesselDataSelectionChange(this, vessel.VesselId);
                // Only a non-source vessel sets capturedEmbeddedVessel.
                if (!this.isSourceVessel)
                {
                    this.capturedEmbeddedVessel = true;
                }
                // The handler is copied to a local so the null check and the call use the same
                // instance, and with no subscribers the delegate ends after the footer and
                // selection updates.
                EventHandler<VesselData> vesselChangeState = this.vesselChangeState;
                if (vesselChangeState == null)
                {
                    return;
                }
                vesselChangeState(this, vessel);
            };
            Invoker.Invoke(execute);
        }
    }
}
