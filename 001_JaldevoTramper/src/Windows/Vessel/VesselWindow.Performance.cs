/*
 * Loads vessel performance data from the server into the performance and performedOperations
 * fields, and turns performance, CII and EU data into DevExpress reports that are exported to PDF
 * and handed to another window. GetVesselPerformance, RefreshVesselPerformance and
 * GetOperationPerformance call the API and pass any non-null response through
 * SetVesselPerformance, while LoadVesselPerformance goes through ReadVesselPerformance. The print
 * handlers deserialize a WindowRequest from the listener request, build a report, and pass it to
 * DeliverReport, which finishes the work on a background task. BuildPerformanceReport depends on
 * performedOperations having been loaded first.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Web;
using Jaldevo.Lib;
using Jaldevo.Tramper.AlertControl;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Excel;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.Report.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Utils;
using Jaldevo.Tramper.ViewModel.Attachment;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Web.Apps.Vessel;
using Jaldevo.Tramper.Windows.Attachment;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// VesselWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VesselWindow : TramperWindow, IPortalListItemWindow
    {
        void SetVesselPerformance(ReadVesselResponse vesselData)
        {
            // Both fields change only together; if either part is missing, the previous values
            // stay, so new performance data is never paired with old operations.
            if (vesselData.Performance is not null && vesselData.PerformedOperations is not null)
            {
                this.performance = vesselData.Performance;
                this.performedOperations = vesselData.PerformedOperations;
            }
        }

        async Task<ApiResult> GetVesselPerformance()
        {
            // The vessel field must be set before this call; the null-forgiving operator only
            // silences the warning, and a null vessel throws here.
            var result = await ApiHelper.GetAsync<ReadVesselResponse>(this, $"{this.VesselUrl}/{this.vessel!.Id}/performance", w => w.isSaving);

            if (result.Data is not null)
            {
                this.SetVesselPerformance(result.Data);
            }
            return result;
        }

        async Task<ApiResult> RefreshVesselPerformance()
        {
            // Same as GetVesselPerformance but on the refresh route; the result is returned
            // whatever its outcome so the caller can inspect errors.
            var result = await ApiHelper.GetAsync<ReadVesselResponse>(this, $"{this.VesselUrl}/{this.vessel!.Id}/performance/refresh", w => w.isSaving);

            if (result.Data is not null)
            {
                this.SetVesselPerformance(result.Data);
            }
            return result;
        }

        async Task LoadVesselPerformance()
        {
            // Uses VesselId rather than vessel.Id. On an API error ReadVesselPerformance returns
            // two empty but non-null objects, so the fields are then overwritten with empty data.
            var data = await this.ReadVesselPerformance(this.VesselId);

            if (data.Item1 is not null && data.Item2 is not null)
            {
                this.performance = data.Item1;
                this.performedOperations = data.Item2;
            }
        }

        async Task<ValueTuple<VesselPerformanceData, List<VesselPerformedOperationInfo>>> ReadVesselPerformance(int vesselId)
        {
            // On an API error fresh empty instances are returned; on success a missing part throws
            // Error instead of yielding null.
            var result = await ApiHelper.GetAsync<ReadVesselResponse>(this, $"{this.VesselUrl}/{vesselId}/performance");
            if (result.DidError)
            {
                return (new(), new());
            }

            return (result.Data!.Performance ?? throw new Error("Performance is null"), result.Data!.PerformedOperations ?? throw new Error("PerformedOperations is null"));
        }

        async Task<ApiResult> GetOperationPerformance(HttpListenerRequest? request)
        {
            // The deserialized WindowRequest from the listener is posted as the request body.
            var result = await ApiHelper.PostAsync<ReadVesselResponse>(this, $"{this.VesselUrl}/report/operation/performance", JsonLib.Deserialize<WindowRequest>(request.GetRequestString()), w => w.isSaving);

            if (result.Data is not null)
            {
                this.SetVesselPerformance(result.Data);
            }
            return result;
        }

        async Task<ValueTuple<OperationWorkbook, ISheet>> LoadPerformedOperation(int workbookId)
        {
            // On an API error an empty workbook is returned with a default sheet; a successful
            // response lacking either the workbook or the sheet throws instead.
            var result = await ApiHelper.GetAsync<WindowResponse>(this, $"{this.VesselUrl}/report/operation?workbookId={workbookId}");
            if (result.DidError)
            {
                return (new(), default!);
            }

            var workbook = result.Data?.Workbook;
            var sheet = result.Data?.Sheet;
            if (workbook is null || sheet is null)
            {
                throw new Error("Response data is invalid");
            }
            return (workbook, sheet);
        }

        async Task<ApiResult> PrintVesselPerformance(HttpListenerRequest? request)
        {
            var windowRequest = JsonLib.Deserialize<WindowRequest>(request.GetRequestString());

            // A ValidateException from the builder is not caught here and propagates to the
            // caller.
            var reportResult = await this.BuildPerformanceReport(windowRequest);

            var report = reportResult as XtraReport;
            
            // If the builder yields null, DeliverReport returns an error result.
            return this.DeliverReport(windowRequest, report, this.PrintVesselPerformanceSubject);
        }

        ApiResult PrintVesselCii(HttpListenerRequest? request)
        {
            var windowRequest = JsonLib.Deserialize<WindowRequest>(request.GetRequestString());
            // SubjectKey names the window that DeliverReport sends the PDF to, so without it there
            // is no target.
            if (windowRequest?.SubjectKey is null)
            {
                return ApiResult.Error();
            }

            var report = this.BuildCiiReport(windowRequest);
            return this.DeliverReport(windowRequest, report, this.PrintVesselCiiSubject);
        }

        ApiResult PrintVesselEu(HttpListenerRequest? request)
        {
            var windowRequest = JsonLib.Deserialize<WindowRequest>(request.GetRequestString());
            if (windowRequest?.SubjectKey is null)
            {
                return ApiResult.Error();
            }

            var report = this.BuildEuReport(windowRequest);
            return this.DeliverReport(windowRequest, report, XtraReportPrintSubject.Eu);
        }

        /// <summary>
        /// Returns Success as soon as the background task is queued, so export and delivery
        /// failures never reach the caller and are shown in a message box instead. The report is
        /// disposed in the finally block, so callers must not use it afterwards.
        /// </summary>
        ApiResult DeliverReport(WindowRequest request, XtraReport? report, string subjectKey)
        {
            if (request is null || report is null)
            {
                return ApiResult.Error();
            }

            Task.Run(() =>
            {
                try
                {
                    // The report is exported to a temporary PDF and read back as Base64 so the
                    // file can travel inside the JSON parameters.
                    var tempFilePath = TempFileUtils.CreateTempFilePath("pdf");
                    report.ExportToPdf(tempFilePath);

                    var fileDataString = Convert.ToBase64String(System.IO.File.ReadAllBytes(tempFilePath));
                    var printWindowRequestParams = new PrintWindowRequestParams(request.Attachment?.Content) { FileData = fileDataString };

                    // Copies the identifying fields of the incoming request but replaces
                    // SubjectKey with the print subject, while the incoming SubjectKey becomes the
                    // call target below.
                    var printFileRequest = new WindowRequest() { SubjectKey = subjectKey, AccountId = request.AccountId, switchingMode = request.switchingMode, WorkbookId3 = request.WorkbookId3, VesselId = request.VesselId, YearToDate = request.YearToDate, JsonObject = JsonLib.Serialize(printWindowRequestParams), Attachment = request.Attachment, OperationWorkbookId = request.OperationWorkbookId, SubVesselData = request.SubVesselData };

                    var result = this.RequestCallRun<WindowResponse>(request.SubjectKey, this.Id, printFileRequest);
                    // A null result or DidError ends the flow; the message shows the response
                    // message or a fallback text.
                    if (result is null || result.DidError is true)
                    {
                        TramperMessageBox.Show(TramperMessageBoxParams.Error($"보고서를 인쇄하는 도중 오류가 발생했습니다.\n{result?.Message ?? "원인을 확인하지 못했습니다."}"));
                        return;
                    }

                    // A non-empty ContinueSendData triggers a follow-up ExecuteSendScan with the
                    // same identifiers and that data as DataString.
                    if (result.Data is not null && result.Data.ContinueSendData is not null && result.Data.ContinueSendData.Length > 0)
                    {
                        this.ExecuteSendScan(new WindowRequest() { VesselId = request.VesselId, AccountId = request.AccountId, WorkbookId3 = request.WorkbookId3, DataString = result.Data.ContinueSendData, OperationWorkbookId = request.OperationWorkbookId, YearToDate = request.YearToDate, SubVesselData = request.SubVesselData });
                    }

                    // The first open AttachmentsWindow, if any, is searched again so the newly
                    // produced file shows up.
                    if (this.GetOpenedWindows().OfType<AttachmentsWindow>().FirstOrDefault() is AttachmentsWindow attachmentsWindow)
                    {
                        attachmentsWindow.Search();
                    }

                }
                catch (Exception e)
                {
                    TramperMessageBox.Show(TramperMessageBoxParams.Error($"보고서를 인쇄하는 도중 오류가 발생했습니다.\n{e.Message}"));
                }
                finally
                {
                    report.Dispose();
                }
            });

            return ApiResult.Success();
        }

        async Task<XtraReport?> BuildPerformanceReport(WindowRequest request)
        {
            // Requires performedOperations to be loaded and the request to carry VesselData;
            // otherwise ValidateException stops the build.
            var performances = this.performedOperations;
            if (performances is null)
            {
                throw new ValidateException("수행한 작업 목록이 올바르지 않습니다.");
            }

            var vessel = request.VesselData;
            if (vessel is null)
            {
                throw new ValidateException("선박 정보가 올바르지 않습니다.");
            }

            // The chart image is only written when WorkbookId3 is given; otherwise the title stays
            // empty and the report gets this path without a new export.
            var imagePath = this.GetChartImageFile(this.ExportChartId, "png");
            var operationTitle = "";

            if (request.WorkbookId3 is not null)
            {
                var loadResult = await this.LoadPerformedOperation(request.WorkbookId3.Value);
                var sheet = loadResult.Item2;
                // The sheet name from the loaded operation workbook becomes the report title.
                operationTitle = sheet.Name;
                this.ExportChartFile(request.ChartData, imagePath, sheet);
            }

            return VesselPerformanceReport.Primary(performances, vessel, imagePath, operationTitle);
        }

        XtraReport? BuildCiiReport(WindowRequest request)
        {
            // Needs a chart image path in the PrintParams and an existing ciiVM, or
            // ValidateException is thrown.
            var parameters = request.Deserialize<PrintParams>();

            var imagePath = parameters?.ChartImage;
            if (this.ciiVM is null || string.IsNullOrEmpty(imagePath))
            {
                throw new ValidateException("차트 데이터가 올바르지 않습니다.");
            }

            // Vessel data sent with the request replaces ciiVM's data before the report is built.
            if (request.VesselData is not null)
            {
                this.ciiVM.SetCiiData(request.VesselData);
            }

            return VesselCiiReport.Primary(this.ciiVM, ExcelUtils.LoadWithImage(imagePath));
        }

        XtraReport? BuildEuReport(WindowRequest request)
        {
            var parameters = request.Deserialize<PrintParams>();

            // Both a year in the parameters and euVM data for that year are required, for example
            // a request for a year euVM has no data for throws ValidateException.
            int? year = parameters?.Year;
            if (this.euVM is null || year is null || this.euVM.GetYearData(year.Value) is null)
            {
                throw new ValidateException("EU 목록이 올바르지 않습니다.");
            }

            // Without vessel data in the request, the vessel held by euVM is used.
            var vessel = request.VesselData;
            if (vessel is null)
            {
                vessel = this.euVM!.Vessel!;
            }

            return VesselEuReport.Primary(vessel, this.euVM, year.Value);
        }

        /// <summary>
        /// Explicit interface events forward to the window's own Shown and Closed events, so
        /// handlers attach directly to the window.
        /// </summary>
        event EventHandler IPortalListItemWindow.Shown
        {
            add => this.Shown += value;
            remove => this.Shown -= value;
        }

        event EventHandler IPortalListItemWindow.Closed
        {
            add => this.Closed += value;
            remove => this.Closed -= value;
        }

        void IPortalListItemWindow.ForceClose()
        {
            // ForceClose is the ordinary Close call.
            this.Close();
        }
    }
}
