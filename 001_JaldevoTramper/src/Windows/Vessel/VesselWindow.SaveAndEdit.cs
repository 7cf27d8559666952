/*
 * Serves the API calls that the vessel window's embedded web page makes, and turns the results
 * into window events, closing and EU emission data updates. Each call waits on the shared
 * EquipmentInfo.DialogLock and then goes to RunApi, which picks the handler whose name matches the
 * method string. A save is first sent to the backend app; the saved vessel is then raised as
 * VesselSaved on the dispatcher, or, in captured-embedded mode, the request body itself is read
 * and raised instead. The EU handlers work on the euVM field: SetVesselEu creates it, and the
 * refresh, bunker spec and TC-out handlers read or change it.
 */
using System.Linq;
using System.Windows;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jaldevo.App;
using Jaldevo.App.Web;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Protocol;
using Jaldevo.Tramper.Types.Protocol.Vessel;
using Jaldevo.Tramper.Net;
using Jaldevo.Tramper.Net.Vessel;
using Jaldevo.Tramper.Net.Embedded;
using Jaldevo.Tramper.Lib.Embedded;
using Jaldevo.Nap.Core;
using Jaldevo.Tramper.Print;
using Jaldevo.Tramper.Windows.HireCommission;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Linq;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Lib;
using Jaldevo.Tramper.Types.Protocol;
using Jaldevo.Tramper.Net;
using Jaldevo.Tramper.Net.Operation;
using Jaldevo.Tramper.Net.Place;
using Jaldevo.Launch;
using System.Windows;
using Jaldevo.Tramper.Web.BaseApp.ShowLaytime;
using System.Net;
using Jaldevo.Tramper.Web.Core;
using System.Net.Http;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types.Emission;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Types.Production;
using Jaldevo.Tramper.Modifier.Operation;
using Jaldevo.Tramper.Types.Event;
using Jaldevo.Tramper.Types.Production.Voodoo;
using Jaldevo.Tramper.Types.Characteristic;
using System.ComponentModel.Design.Serialization;
using Jaldevo.Tramper.Net.Protocols.Vessel.CIIVoyageCalculation;
using Jaldevo.Tramper.Types.Vessel.Cii;
using Jaldevo.Tramper.Types.Fmportal;
using Jaldevo.Tramper.Types.Vessel.MRVChart;
using Jaldevo.Tramper.Types.BaseData;
using Jaldevo.Tramper.Types.Location;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Types.ChartersClub;
using Jaldevo.Tramper.Web.Apps.Vessel;
using Jaldevo.Tramper.Net.Tankercms.Vessel;
using Jaldevo.Tramper.Types.TankercmsConnection;
using Jaldevo.Tramper.Toolkit.Operations;
using Jaldevo.Tramper.Lib.Trail;
using Jaldevo.Tramper.Types.VesselManagement;
using TramperCore;
using Newtonsoft.Json;
using Jaldevo.Tramper.Types.Eu;

namespace Jaldevo.Tramper.Windows.Vessel {
    /// <summary>
    /// VesselWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VesselWindow : TramperWindow, IPortalListItemWindow {
        /// <summary>
        /// Callers queue on EquipmentInfo.DialogLock before any handler runs, so API calls wait for
        /// each other. The finally block releases the lock even when a handler throws; without it,
        /// every later call would wait forever.
        /// </summary>
        private async Task<ApiResult> RunExclusive(HttpListenerRequest request,
                                                   string apiMethod) {
            await EquipmentInfo.DialogLock.WaitAsync();
    
            try {
                return await RunApi(request, apiMethod);
            } finally {
                EquipmentInfo.DialogLock.Release();
            }
        }
    
        /// <summary>
        /// Each case label is the nameof of its handler, so renaming a handler also renames the API
        /// method the page must send. Any name not listed here throws.
        /// </summary>
        private async Task<ApiResult> RunApi(HttpListenerRequest request,
                                             string apiMethod) {
            switch (apiMethod) {
                case nameof(SaveVessel): {
                    return await SaveVessel(request);
                }
                case nameof(EditVessel): {
                    return EditVessel(request);
                }
                case nameof(ShowVesselManagerDetail): {
                    return await ShowVesselManagerDetail(request);
                }
                case nameof(ShowOperationWorkbook): {
                    return ShowOperationWorkbook(request);
                }
                case nameof(GetVesselEu): {
                    return await GetVesselEu(request);
                }
                case nameof(RefreshVesselEu): {
                    return await RefreshVesselEu(request);
                }
                case nameof(ChangeEuBunkerSpec) : {
                    return await ChangeEuBunkerSpec(request);
                }
                case nameof(ChangeEuTcOutExcluded) : {
                    return await ChangeEuTcOutExcluded(request);
                }
                default: {
                    throw Exceptions.ShouldNotRun("Not supported method: " + apiMethod);
                }
            }
        }

        /// <summary>
        /// The request always goes to the backend first. In captured-embedded mode the backend's
        /// result is dropped, and the vessel in the request body is reported and returned instead.
        /// </summary>
        private async Task<ApiResult> SaveVessel(HttpListenerRequest request) {
            var result = await Globals.Backend.App
                .Request(new ActionResult(this, "Tramper.Web.Apps.Vessel",
                                          nameof(SaveVessel), request));
    
            if (capturedEmbeddedVessel) {
                return CaptureEmbeddedVessel(request);
            } else {
                // GetSavedVessel gives null when the result is neither kind of vessel result, and
                // IfIsNonNull then skips the notification.
                var savedVessel = GetSavedVessel(result);
    
                savedVessel.IfIsNonNull(NotifyVesselSaved);
                return result;
            }
        }
    
        private ApiResult CaptureEmbeddedVessel(HttpListenerRequest request) {
            VesselData vessel;
            // The body is read again here as VesselData, and that is what is both reported and
            // returned.
            var savedVessel = vessel
                = JsonLib.Deserialize<VesselData>(request.ReadRequestBody());
            // A missing Id becomes an empty string, so listeners always receive a non-null Id.
            savedVessel.Id = savedVessel.Id ?? string.Empty;
            NotifyVesselSaved(savedVessel);
            return vessel.ToApiResult();
        }
    
        /// <summary>
        /// An AddVesselResult is unwrapped to its Vessel. A plain VesselData is returned as it is.
        /// Any other result type gives null.
        /// </summary>
        private static VesselData GetSavedVessel(ApiResult result) {
            var addVesselResult = result as AddVesselResult;
            if (addVesselResult != null) {
                return addVesselResult.Vessel;
            } else {
                return result as VesselData;
            }
        }
    
        private void NotifyVesselSaved(VesselData vessel) {
            // The event is queued on the window's Dispatcher rather than raised inline, so
            // handlers run on the dispatcher thread and do not block the API call.
            Dispatcher.Async(() => VesselSaved?.Invoke(this,
                                    new VesselEventArgs(vessel)));
        }
    
        private async Task SaveVesselStatistics() {
            Debug.Print("Save vessel statistics");
            // CiiVessel is sent as JSON under the "VesselStatistics" key.
            var request = new ActionResult(this,
                                "Tramper.Web.Apps.Vessel",
                                nameof(SaveVesselStatistics),
                                new KeyValue("VesselStatistics",
                                    JsonLib.Serialize(CiiVessel)));
            await Globals.Backend.App.Request(request);
        }
    
        /// <summary>
        /// Returns the same instance when the vessel is null or both times already match. Otherwise
        /// it returns a shallow clone whose CiiCollect time is set to the vessel's. Example: vessel
        /// time T2 and CiiCollect time T1 give a clone with CiiCollect.LastModifiedTime equal to
        /// T2.
        /// </summary>
        private static VesselData WithLatestModified(VesselData vessel) {
            if (vessel != null &&
                    vessel.LastModifiedTime != vessel.CiiCollect.LastModifiedTime) {
                var result = (VesselData) vessel.ShallowClone();
                result.CiiCollect.LastModifiedTime = vessel.LastModifiedTime;
                return result;
            } else {
                return vessel;
            }
        }
    
        private async Task<VesselData> LoadEditingVessel() {
            // The vessel is read by CiiVessel.Id, so CiiVessel must already be set.
            var vessel = await Server.ReadVessel(CiiVessel.Id);
            return vessel;
        }
    
        private ApiResult EditVessel(HttpListenerRequest request) {
            var editRequest = JsonLib.Deserialize<EditRequest>(request.ReadRequestBody());

            // Only the close action is accepted. Closing is queued on the dispatcher, so OK goes
            // back to the page without waiting for the window to close.
            if (editRequest.Action == EditRequest.CloseAction) {
                Dispatcher.Async(() => CloseWithResult(action: editRequest.Action,
                                                       connectedId: editRequest.ConnectedId));
                return EquipmentInfo.OK;
            }
            throw Exceptions.ShouldNotRun("Not supported request type");
        }
    
        private void CloseWithResult(string action,
                                     int? connectedId) {
            // ConnectedId is set before Close so that it can be read once the window has closed.
            ConnectedId = connectedId;
            // The window closes with true for the update-CII-page action, for Link, or in
            // captured-embedded mode. Any other action closes it with false.
            if (action == Jaldevo.Tramper.Types.UpdateCiiPage.Updateciipage ||
                action == Link ||
                capturedEmbeddedVessel) {
                Close(true);
            } else {
                Close(false);
            }
        }
    
        private async Task<ApiResult> ShowVesselManagerDetail(HttpListenerRequest request) {
            // The vessel id comes from the "vessel" parameter. OK is returned only once
            // VesselManagerDetailWindow.Open has finished.
            var id = request.GetParameter(nameof(ShowVesselManagerDetail), "vessel");
            await VesselManagerDetailWindow.Open(id, this);
    
            return EquipmentInfo.OK;
        }
    
        private ApiResult ShowOperationWorkbook(HttpListenerRequest request) {
            PerformanceRequest p = JsonLib.Deserialize<PerformanceRequest>(request.ReadRequestBody());
            var requestedWorkbookId = p.GetWorkbookId();
            // A request without a workbook id (an estimation-based one) is refused by throwing.
            if (requestedWorkbookId.HasValue == false) {
                throw Exceptions.ShouldNotRun("Not support make performance report with estimation value");
            }
            var workbookId = requestedWorkbookId.Value;
            // workbookId is copied out of the nullable value so the queued lambda captures a plain
            // int.
            Dispatcher.Async(() => OpenOperationWorkbook(workbookId));
            return EquipmentInfo.OK;
        }
    
        public void SetVesselPerformanceTab() {
            // The request goes through ShowInTramperWindow under this method's own name rather
            // than switching the tab directly.
            this.ShowInTramperWindow(nameof(SetVesselPerformanceTab));
        }
    
        public void SetVesselCiiTab() {
            this.ShowInTramperWindow(nameof(SetVesselCiiTab));
        }
    
        private void SelectTab(string tab) {
            // initialTab keeps the selected tab as well as sending it to the page.
            initialTab = tab;
            this.SendEventToHtml(nameof(SelectTab), tab);
        }
    
        public void SetIsHighlightEmptyCiiField(bool isHighlightEmptyCiiField) {
            // The flag is stored in highlightEmptyCiiField and also sent to the page.
            highlightEmptyCiiField = isHighlightEmptyCiiField;
            this.SendEventToHtml(nameof(SetIsHighlightEmptyCiiField), isHighlightEmptyCiiField);
        }
    
        private void SetVesselEu(ReadVesselResponse vesselData) {
            var euData = vesselData.GetEu();
            // When the response has no EU data, euVM is left as it was: either its previous value
            // or null.
            if (euData == null) return;
            euVM = new VesselEU();
            euVM.SetVesselComparisonEu(vesselData.CreatedOn, vesselData.GetEu());
        }
    
        private async Task<ApiResult> GetVesselEu(HttpListenerRequest request) {
            var filename = @"";
            var data = @"";
            // The lambda fills data and filename from the request's "data" and "filename"
            // parameters and is run at once.
            var dataload = new Action(() => {
                data = request.GetParameter(nameof(GetVesselEu), "data");
                filename = request.GetParameter(nameof(GetVesselEu), "filename");
            });
            dataload();
            // The uploaded data is parsed into EU ETS data, split into monthly rows, and wrapped
            // as VesselEuData for the server comparison.
            var euEtsData = EuETSParser.GetEuETSData(data, filename);
            var monthlyData = EuETSParser.GetMonthlyEuETSData(euEtsData.MonthlyData, euEtsData);
            var euData = new VesselEuData() { Monthly = monthlyData.Select(row => new MonthlyData(row)).ToList() };

            // Whether or not the comparison call throws, the parsed data (as JSON) and the
            // filename are written back into the request and its result is returned, so a server
            // failure still gives the page its parsed data.
            try {
                var vesselComparisonResult = await Server.CompareVesselEuData(CiiVessel.Id, CiiCollect.VesselName, euEtsData._daysFromVoyageStarts, euEtsData._year, euData);
                request.SetParameter(nameof(GetVesselEu), "data", JsonLib.Serialize(euEtsData));
                request.SetParameter(nameof(GetVesselEu), "filename", filename);
                return request.GetResult(nameof(GetVesselEu));
            } catch (Exception) {
                request.SetParameter(nameof(GetVesselEu), "data", JsonLib.Serialize(euEtsData));
                request.SetParameter(nameof(GetVesselEu), "filename", filename);
                return request.GetResult(nameof(GetVesselEu));
            }
        }
    
        private async Task<ApiResult> RefreshVesselEu(HttpListenerRequest request) {
            // euVM is dereferenced here without a check, so it must have been created by
            // SetVesselEu first; otherwise a NullReferenceException is thrown.
            var euData = euVM.GetEuData();
            var vesselComparisonResult = await Server.CompareVesselEuData(CiiVessel.Id, CiiCollect.VesselName, euData.DaysFromVoyageStart, euData.Year, euData);
            return request.GetResult(nameof(RefreshVesselEu));
        }
    
        private async Task<ApiResult> ChangeEuBunkerSpec(HttpListenerRequest request) {
            // The changed fuel spec is read from the request and applied to euVM's data.
            var changedSpec = request.GetChangedFuelSpec(nameof(ChangeEuBunkerSpec));
            euVM.UpdateEuDataForBunkerSpecChange(changedSpec);
            return request.GetResult(nameof(ChangeEuBunkerSpec));
        }
    
        private async Task<ApiResult> ChangeEuTcOutExcluded(HttpListenerRequest request) {
            // The "value" parameter is parsed with Convert.ToBoolean, so text such as "True" or
            // "false" is accepted in any letter case.
            var tcoutExcluded = Convert.ToBoolean(request.GetParameter(nameof(ChangeEuTcOutExcluded), "value"));
            euVM.UpdateEuDataForTcoutExChange(tcoutExcluded);
            return request.GetResult(nameof(ChangeEuTcOutExcluded));
        }
    }
}
