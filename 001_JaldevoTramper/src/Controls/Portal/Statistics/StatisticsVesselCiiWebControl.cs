/*
 * Hosts a local web page that shows a vessel's CII data and answers the page's HTTP callbacks. The
 * page is addressed by a URL whose query parameters describe the current options, and option
 * changes are pushed to it by script calls. Search selects a vessel, bumps a generation counter
 * and refreshes the page. Data commands run one at a time behind a semaphore and share a
 * per-vessel result cached by EnsureCiiVM. BuildReportAsync asks the page for a chart image, which
 * arrives later through the refreshChartImage command. Each chart request is tied to a generation,
 * so a Search in between invalidates it.
 */
using DevExpress.XtraPrinting.Drawing;
using Jaldevo.App.Web;
using Jaldevo.CarbonTool;
using Jaldevo.CarbonTool.Sea;
using Jaldevo.Lib;
using Jaldevo.Network;
using Jaldevo.Network.Http;
using Jaldevo.Network.Share;
using Jaldevo.Tramper.Launcher.Portal.Control;
using Jaldevo.Tramper.Report.Vessel;
using Jaldevo.Tramper.Web.Apps.Vessel;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Controls.Portal.Statistics {
    /// <summary>
    /// 선박 CII 조회를 지원하는 Web 컨트롤
    /// </summary>
    public partial class StatisticsVesselCiiWebControl : ApiWebControl {

        /// <summary>
        /// 선박 상세 보기를 요청했을 때 발생
        /// </summary>
        public event EventHandler OpenVesselDetailRequested;

        /// <summary>
        /// 조회가 완료되었을 때 발생
        /// </summary>
        public event EventHandler SearchCompleted;

        /// <summary>
        /// Web 화면 렌더링에 사용될 템플릿 컨트롤명을 반환
        /// </summary>
        protected override string TemplateControlName {
            get {
                return nameof(StatisticsVesselCiiWebControl);
            }
        }

        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each call yields a different path
        /// under the lowercased type name.
        /// </summary>
        private string BuildPageUrl() {
            var address = JaldevoUtil.GetLocalServiceUrl();
            return $"{address}/{GetType().Name.ToLower()}/{Guid.NewGuid():N}";
        }

        private Dictionary<string, string> GetUrlParams() {
            var urlParams = new Dictionary<string, string>();

            urlParams.Add("languageCode", CommonOption.Instance.InternalLanguageCode);
            urlParams.Add("distanceUnit", $"{StatisticsVesselOption.Instance.DistanceUnit:d}");
            urlParams.Add("isLocalCultureFirst", StatisticsVesselOption.Instance.IsLocalCultureFirst ? "true" : "false");
            // With no vessel selected the parameter is sent as an empty string rather than left
            // out.
            urlParams.Add("vesselId", vesselId.HasValue ? $"{vesselId:d}" : string.Empty);
            // The current generation goes to the page so it can tag its charts;
            // FindCiiPrintRequest expects a ChartId of "chart-" plus this number.
            urlParams.Add("chartGeneration", $"{chartGeneration:d}");
            urlParams.Add("displayFrom", $"{StatisticsVesselOption.Instance.DisplayFromYear:d}");

            return urlParams;
        }

        /// <summary>
        /// 화면을 구성할 때 추가적인 이벤트 핸들러를 할당할 때 사용
        /// </summary>
        protected override void InitializeEventListeners() {
            // Both option singletons outlive the control, so every handler added here must be
            // removed in FinalizeEventListeners.
            CommonOption.Instance.PropertyChanged += GeneralOption_PropertyChanged;
            StatisticsVesselOption.Instance.PropertyChanged += DisplayOption_PropertyChanged;
        }

        /// <summary>
        /// 화면 구성을 위해 등록된 이벤트 핸들러들을 삭제할 때 사용
        /// </summary>
        protected override void FinalizeEventListeners() {
            CommonOption.Instance.PropertyChanged -= GeneralOption_PropertyChanged;
            StatisticsVesselOption.Instance.PropertyChanged -= DisplayOption_PropertyChanged;
        }

        private void GeneralOption_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(CommonOption.Instance.InternalLanguageCode)) {
                // Only the language code is forwarded; other CommonOption changes are ignored
                // here, and the returned task is discarded.
                _ = UrlExecuteScriptAsync("window.top.onLanguageCodeChanged", CommonOption.Instance.InternalLanguageCode);
            }
        }

        private void DisplayOption_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only DisplayFromYear is pushed live; other StatisticsVesselOption values reach the
            // page only through the URL parameters.
            if (e.PropertyName == nameof(StatisticsVesselOption.Instance.DisplayFromYear)) {
                _ = UrlExecuteScriptAsync(
                    "window.top.onDisplayFromYearChanged",
                    StatisticsVesselOption.Instance.DisplayFromYear);
            }
        }

        /// <summary>
        /// 선박 CII 조회를 수행
        /// </summary>
        /// <param name="vesselId">선박 코드</param>
        public void Search(int? vesselId) {
            this.vesselId = vesselId;
            if (ciiVM != null) {
                // The last loaded result is kept and passed to CiiApiClient.FetchAsync on the next
                // load. If ciiVM is already null, the older previousCiiVM stays.
                previousCiiVM = ciiVM;
            }
            ciiVM = null;

            // Raising the generation makes EnsureCiiVM drop fetches that were already running and
            // makes FindCiiPrintRequest reject the pending chart request.
            chartGeneration++;
            var request = chartImageRequest;
            if (request != null) {
                // Completing with null wakes a waiting BuildReportAsync at once.
                // ConvertChartImageSource then throws on the null image instead of waiting out the
                // 20-second timeout.
                request.Completion.TrySetResult(null);
            }

            // Without a vessel no ciiVessel call can succeed, so completion is signalled here
            // directly.
            if (!vesselId.HasValue) {
                RaiseSearchCompleted();
            }
            RefreshPage();
        }

        private void RaiseSearchCompleted() {
            InvokeOnUiThread(() => {
                if (SearchCompleted == null) {
                    return;
                }

                SearchCompleted(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Web 컨트롤의 웹서버가 요청을 처리할 때 사용됨
        /// </summary>
        /// <param name="request">요청 개체</param>
        /// <returns>요청 처리 결과</returns>
        public override Task<ApiResult> ExecuteAsync(System.Net.HttpListenerRequest request) {
            // Each request runs on the thread pool, so handlers can run concurrently with Search
            // and BuildReportAsync on other threads.
            return Task.Run(() => RunApi(request));
        }

        private async Task<ApiResult> RunApi(HttpListenerRequest request) {
            var command = request.QueryString["command"];
            // These two commands skip the lock. refreshChartImage must not wait behind a
            // chartImage call, because a report build depends on both.
            if (command == "reportVessel") {
                return OpenVesselDetail();
            }
            if (command == "refreshChartImage") {
                return PutCiiChart(request);
            }

            // Every command that touches ciiVM is handled one at a time. This stops two calls from
            // fetching the same vessel twice.
            await ciiRequestLock.WaitAsync();
            try {
                switch (command) {
                    case "ciiVessel":
                        return await GetVesselCii(request);
                    case "refreshCiiVessel":
                        return await RefreshVesselCii(request);
                    case "ciiBunkerSpecId":
                        return await ChangeCiiBunkerSpec(request);
                    case "ciiComparisonYear":
                        return await ChangeCiiComparisonYear(request);
                    case "ciiEstimatedBaseYear":
                        return await ChangeCiiEstimatedBaseYear(request);
                    case "chartImage":
                        return await GetCiiPrintData(request);
                    default:
                        // Unknown or missing commands throw inside the try, so the semaphore is
                        // still released.
                        throw new NotSupportedException();
                }
            }
            finally {
                ciiRequestLock.Release();
            }
        }

        private async Task<ApiResult> GetVesselCii(HttpListenerRequest request) {
            try {
                var ciiResult = await EnsureCiiVM();
                return VesselLogic.GetVesselCii(ciiResult, request);
            }
            finally {
                // SearchCompleted is raised after the first data load even when it fails or is
                // cancelled.
                RaiseSearchCompleted();
            }
        }

        private async Task<ApiResult> RefreshVesselCii(HttpListenerRequest request) {
            var ciiResult = await EnsureCiiVM();
            return await VesselLogic.RefreshVesselCii(ciiResult, request);
        }

        private async Task<ApiResult> ChangeCiiBunkerSpec(HttpListenerRequest request) {
            var ciiResult = await EnsureCiiVM();
            return await VesselLogic.ChangeCiiBunkerSpecId(ciiResult, request);
        }

        private async Task<ApiResult> ChangeCiiComparisonYear(HttpListenerRequest request) {
            var ciiResult = await EnsureCiiVM();
            return VesselLogic.ChangeCiiComparisonYear(ciiResult, request);
        }

        private async Task<ApiResult> ChangeCiiEstimatedBaseYear(HttpListenerRequest request) {
            var ciiResult = await EnsureCiiVM();
            return VesselLogic.ChangeCiiEstimatedBaseYear(ciiResult, request);
        }

        /// <summary>
        /// CII 조회 결과를 생성하는 비동기 작업
        /// </summary>
        /// <returns>조회 결과</returns>
        private async Task<VesselCiiVM> EnsureCiiVM() {
            // Callers that arrive after a Search with no vessel are cancelled instead of receiving
            // stale data.
            if (!vesselId.HasValue) {
                throw new OperationCanceledException("Vessel was not specified.");
            }

            var tempVesselId = vesselId.Value;
            // The vessel and generation are captured before the await so that a Search during the
            // fetch can be detected afterwards.
            var tempGeneration = chartGeneration;
            var ciiResult = this.ciiVM;
            // The cached result is reused only while it still belongs to the selected vessel. For
            // example, after Search(7) a cached result for vessel 5 triggers a new fetch.
            if (ciiResult == null || (VesselCiiLogic.GetVesselCode(ciiResult) != tempVesselId)) {
                var findResult = await JaldevoApp.PortalServices.FindVesselAsync(tempVesselId);
                ciiResult = new VesselCiiVM();
                // The field is read into a local once, so the null check and the call use the same
                // instance even if Search replaces it during the await.
                var previousCiiVM = this.previousCiiVM;
                if (previousCiiVM != null) {
                    await CiiApiClient.FetchAsync(ciiResult, findResult, previousCiiVM);
                }
                else {
                    await CiiApiClient.FetchAsync(ciiResult, findResult);
                }

                // If Search ran during the fetch, the result is thrown away rather than stored
                // under the wrong vessel or generation.
                if (vesselId != tempVesselId || chartGeneration != tempGeneration) {
                    throw new OperationCanceledException("Vessel was not specified.");
                }
                this.ciiVM = ciiResult;
            }

            return ciiResult;
        }

        private partial class CiiPrintRequest {
            public CiiPrintRequest(int generation) {
                Id = Guid.NewGuid().ToString("N");
                // Continuations run asynchronously, so TrySetResult in PutCiiChart or Search does
                // not run the report build on the caller's thread.
                Completion = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
                Generation = generation;
            }
        }

        /// <summary>
        /// This is the longest BuildReportAsync waits for the page to post the chart image.
        /// </summary>
        private static readonly TimeSpan ChartImageTimeout = TimeSpan.FromSeconds(20);
        private readonly SemaphoreSlim ciiRequestLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// This counter rises on each Search. A chart request made under generation 3 stops
        /// matching once it becomes 4.
        /// </summary>
        private int chartGeneration;
        private VesselCiiVM previousCiiVM;
        private int? vesselId;

        private VesselCiiVM ciiVM;

        /// <summary>
        /// At most one chart request is pending; it is swapped with Interlocked by
        /// BuildReportAsync.
        /// </summary>
        private CiiPrintRequest chartImageRequest;

        private async Task<ApiResult> GetCiiPrintData(HttpListenerRequest request) {
            var body = JsonLib.Deserialize<CiiChartRequest>(HttpUtil.GetRequestBody(request));
            var ciiPrintRequest = FindCiiPrintRequest(body);
            if (ciiPrintRequest == null) {
                throw new ArgumentException("Chart request is not valid.");
            }

            var ciiResult = await EnsureCiiVM();
            // The request is looked up again after the await because a Search or a newer report
            // build may have replaced it meanwhile.
            if (FindCiiPrintRequest(body) != ciiPrintRequest) {
                throw new ArgumentException("Chart request is not valid.");
            }

            // The print model is built once per request and reused on repeated calls.
            // BuildReportAsync needs it to be set.
            if (ciiPrintRequest.Model == null) {
                ciiPrintRequest.Model = VesselCiiLogic.BuildVesselCiiPrintData(ciiResult);
            }

            return ApiResult.FromString(JsonLib.Serialize(ciiPrintRequest.Model), HttpStatusCode.OK);
        }

        private async Task<DevExpress.XtraPrinting.Drawing.ImageSource> GetChartImageAsync(CiiPrintRequest request) {
            // The request Id is embedded in the script, and the posted image must carry it back as
            // ImageId to be accepted.
            var script = $"window.top.getChartImage(\"{request.Id}\")";
            await Browser.EvaluateScriptAsync(script);

            // A timeout leaves the request pending; the finally block in BuildReportAsync clears
            // it.
            var completion = await Task.WhenAny(
                request.Completion.Task,
                Task.Delay(ChartImageTimeout));
            if (completion != request.Completion.Task) {
                throw new InvalidOperationException("Timed out while collecting the CII chart image.");
            }

            var base64Image = await request.Completion.Task;
            return ConvertChartImageSource(base64Image);
        }

        private ImageSource ConvertChartImageSource(string base64Image) {
            // A null result, set by Search or a newer report build, ends here as an error.
            if (String.IsNullOrEmpty(base64Image)) {
                throw new InvalidOperationException(nameof(base64Image));
            }

            return ImageUtil.FromBase64String(base64Image);
        }

        private ApiResult PutCiiChart(HttpListenerRequest request) {
            var body = JsonLib.Deserialize<CiiChartRequest>(HttpUtil.GetRequestBody(request));
            var cachedRequest = FindCiiPrintRequest(body);
            if (cachedRequest != null) {
                // Images that do not match the current request are ignored, but the page still
                // gets an OK response.
                cachedRequest.Completion.TrySetResult(body.Image);
            }

            return ApiResult.FromString(string.Empty, HttpStatusCode.OK);
        }

        private CiiPrintRequest FindCiiPrintRequest(CiiChartRequest body) {
            var request = chartImageRequest;
            // A request from an older generation never matches, even if it is still stored.
            if (request == null || request.Generation != chartGeneration) {
                return null;
            }
            // For example, generation 3 requires ChartId "chart-3" and an ImageId equal to that
            // request's Id.
            if (body.ChartId != $"chart-{request.Generation}") {
                return null;
            }
            if (body.ImageId == request.Id) {
                return request;
            }

            return null;
        }

        private ApiResult OpenVesselDetail() {
            InvokeOnUiThread(() => {
                // The handler is checked on the UI thread, just before it is raised, since
                // subscribers change there.
                if (OpenVesselDetailRequested == null) {
                    return;
                }

                OpenVesselDetailRequested(this, EventArgs.Empty);
            });
            return ApiResult.FromString(string.Empty, HttpStatusCode.OK);
        }

        /// <summary>
        /// 선박 CII 정보를 나타내는 보고서를 생성하는 비동기 작업
        /// </summary>
        public async Task<VesselCiiReport> BuildReportAsync() {
            // The request is tied to the generation current at this moment. Any later Search makes
            // it fail the check after the image arrives.
            var chartRequest = new CiiPrintRequest(chartGeneration);
            // The swap installs this request atomically, and any request it replaces is completed
            // with null so its waiter stops.
            var previousRequest = Interlocked.Exchange(ref chartImageRequest, chartRequest);
            if (previousRequest != null) {
                previousRequest.Completion.TrySetResult(null);
            }

            try {
                var chartImage = await GetChartImageAsync(chartRequest);
                // The model must have been built through chartImage for this same generation;
                // otherwise the image and data could belong to different vessels.
                if (chartGeneration != chartRequest.Generation || chartRequest.Model == null) {
                    throw new InvalidOperationException("Vessel was changed.");
                }

                return VesselCiiLogic.BuildVesselCiiReport(chartRequest.Model, chartImage);
            } finally {
                // The field is cleared only if it still holds this request, so a newer build's
                // request is left untouched.
                Interlocked.CompareExchange(ref chartImageRequest, null, chartRequest);
            }
        }
    }
}
