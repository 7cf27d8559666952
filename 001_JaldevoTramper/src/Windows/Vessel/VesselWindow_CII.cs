/*
 * Serves the CII HTTP endpoints of the vessel window by reading and changing a CII view model that
 * is built from a ReadVesselAsync response. EnsureCiiVM builds that model on first use and caches
 * it in ciiVM, while SetVesselCii and RefreshVesselCii rebuild it from fresh data. Item-level
 * handlers work on editingCiiItemVM instead, and each one throws if no item is being edited.
 * ApplyCiiItem writes the edited item back through UpdateVesselAsync. For a live source vessel, it
 * also sends the item to the vessel manager client.
 */
using System;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using Jaldevo.App.Api;
using Jaldevo.App.Web;
using Jaldevo.Lib;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Web.Apps.Vessel;
using TisVessel = Tru.Collective.T.IS.VesselManager.Client;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : IPortalListItemWindow
    {
        /// <summary>
        /// Returns quietly and keeps any earlier ciiVM when VesselCii, Bunkers, BunkerSpec or
        /// FuelEu is null. Unlike EnsureCiiVM, it does not check Vessel or FuelEuSpec.
        /// </summary>
        private void SetVesselCii(ReadVesselResponse vesselData)
        {
            if (vesselData.VesselCii == null)
                return;

            if (vesselData.Bunkers == null)
                return;

            if (vesselData.BunkerSpec == null || vesselData.FuelEu == null)
                return;

            ciiVM = VesselCiiVMBuilder.Build(
                vesselData.Vessel,
                vesselData.VesselCii,
                vesselData.FuelEu,
                vesselData.Bunkers,
                vesselData.BunkerSpec,
                vesselData.FuelEuSpec);
        }

        /// <summary>
        /// The first call may cost a gRPC read through EnsureCiiVM. Later calls map the cached
        /// model.
        /// </summary>
        private async Task<ApiResult> GetVesselCii(HttpListenerRequest request)
        {
            var viewModel = await EnsureCiiVM();
            var resultHt = VesselCiiMapper.ToHashtable(viewModel);
            return new ApiResult(resultHt);
        }

        private async Task<ApiResult> RefreshVesselCii(HttpListenerRequest request)
        {
            // If the response lacks any part that SetVesselCii needs, the old model stays in place
            // and the call still returns an empty result.
            var vesselResponse = await VesselGrpcClient.ReadVesselAsync(VesselId);
            SetVesselCii(vesselResponse);

            return new ApiResult();
        }

        private async Task<ApiResult> ChangeCiiBunkerSpec(HttpListenerRequest request)
        {
            var viewModel = await EnsureCiiVM();
            var rawJson = JsonLib.Deserialize<BunkerSpecChangeRequest>(request.GetRequestBodyAsString());
            // A BunkerSpecData that converts to null throws here, before the view model is
            // changed.
            var bunkerSpec = rawJson.BunkerSpecData.ToObject<Jaldevo.Tramper.Types.Cii.BunkerSpec>() ?? throw new Exception("잘못된 내부 문서 입니다");
            // Changes only the cached view model. Nothing in this handler writes to the server.
            viewModel.ChangeBunkerSpec(bunkerSpec);
            return new ApiResult();
        }

        private async Task<ApiResult> ChangeCiiComparisonYear(HttpListenerRequest request)
        {
            var viewModel = await EnsureCiiVM();
            var rawJson = JsonLib.Deserialize<ComparisonYearChangeRequest>(request.GetRequestBodyAsString());
            viewModel.ChangeComparisonYear(rawJson.ComparisonYear);
            return new ApiResult();
        }

        private async Task<ApiResult> ChangeCiiEstimatedBaseYear(HttpListenerRequest request)
        {
            var viewModel = await EnsureCiiVM();
            var rawJson = JsonLib.Deserialize<EstimatedBaseYearChangeRequest>(request.GetRequestBodyAsString());
            viewModel.ChangeEstimatedBaseYear(rawJson.EstimatedBaseYear);
            return new ApiResult();
        }

        /// <summary>
        /// The cached model is returned with no request. Otherwise the six parts are checked in
        /// order, and the first missing one throws, so no partial model is ever cached.
        /// </summary>
        private async Task<VesselCiiVM> EnsureCiiVM()
        {
            if (ciiVM != null)
                return ciiVM;

            var response = await VesselGrpcClient.ReadVesselAsync(VesselId);

            if (response.VesselCii == null)
                throw new Exception("Cii 정보가 없습니다.");

            if (response.Vessel == null)
                throw new Exception("선박 정보가 없습니다.");
            if (response.Bunkers == null)
                throw new Exception("연료 정보가 없습니다.");
            if (response.BunkerSpec == null)
                throw new Exception("벙커 스펙 정보가 없습니다.");
            if (response.FuelEu == null)
                throw new Exception("FuelEu 정보가 없습니다.");
            if (response.FuelEuSpec == null)
                throw new Exception("FuelEuSpec 정보가 없습니다.");

            ciiVM = VesselCiiVMBuilder.Build(
                response.Vessel,
                response.VesselCii,
                response.FuelEu,
                response.Bunkers,
                response.BunkerSpec,
                response.FuelEuSpec);
            return ciiVM;
        }

        /// <summary>
        /// Each item handler below goes through this property, so any call made when
        /// editingCiiItemVM is null fails with InvalidOperationException.
        /// </summary>
        private CiiItemVM EditingCiiItemVM => editingCiiItemVM
            ?? throw new InvalidOperationException("수정하려는 항목이 존재하지 않습니다");

        /// <summary>
        /// CII 항목을 조회하는 API
        /// </summary>
        private async Task<ApiResult> GetCiiItem(HttpListenerRequest request)
        {
            var viewModel = await EnsureCiiVM();
            // Uses VesselCiiVmMapper, whereas GetVesselCii uses VesselCiiMapper.
            var setting = VesselCiiVmMapper.ToHashtable(viewModel);
            return new ApiResult(setting);
        }

        /// <summary>
        /// CII 항목을 변경하는 API
        /// </summary>
        private ApiResult ChangeCiiItem(HttpListenerRequest request)
        {
            var rawJson = JsonLib.Deserialize<CiiItemChangeRequest>(request.GetRequestBodyAsString());
            // The input is validated before the view model is touched, so input that fails the
            // checks leaves it unchanged.
            ValidateCiiItemInput(rawJson.Input);
            EditingCiiItemVM.ChangeValueOfEmission(VesselCiiVmMapper.ToCiiItemInput(rawJson.Input));
            return CiiItemChangeResponseMapper.ToResult(EditingCiiItemVM);
        }

        private ApiResult ChangeCiiItemMode(HttpListenerRequest request)
        {
            var rawJson = JsonLib.Deserialize<CiiItemModeRequest>(request.GetRequestBodyAsString());

            bool? value = rawJson.Value;

            // value?.ToString() is null only when value is null, so this acts as a null check that
            // keeps value.Value below from throwing.
            if ((value?.ToString()) == null)
                throw new Exception("Value 형식이 잘못 되었습니다");

            var visibleZeroValuePort = rawJson.VisibleZeroValuePort;

            // Same null check for visibleZeroValuePort, which protects the .Value call below.
            if ((visibleZeroValuePort?.ToString()) == null)
                throw new Exception("visibleZeroValuePort 형식이 잘못 되었습니다");

            ValidateCiiItemInput(rawJson.Input);
            EditingCiiItemVM.ChangeMode(VesselCiiVmMapper.ToCiiItemInput(rawJson.Input), value.Value, visibleZeroValuePort.Value);
            return CiiItemModeChangeResponseMapper.ToResult(EditingCiiItemVM);
        }

        private ApiResult ChangeCiiItemSplitTime(HttpListenerRequest request)
        {
            var rawJson = JsonLib.Deserialize<CiiItemSplitTimeRequest>(request.GetRequestBodyAsString());

            // Parsed with Cultures.Default and DateTimeStyles.None. A string that fails to parse
            // throws before the input is validated.
            if (!DateTime.TryParse(rawJson.SplitTime, Cultures.Default, DateTimeStyles.None, out DateTime dateValue))
                throw new Exception("날짜 형식이 잘못 되었습니다");

            ValidateCiiItemInput(rawJson.Input);
            EditingCiiItemVM.ChangeSplitTime(VesselCiiVmMapper.ToCiiItemInput(rawJson.Input), dateValue);
            return CiiItemChangeResponseMapper.ToResult(EditingCiiItemVM);
        }

        private ApiResult CalculateCiiItemEmission(HttpListenerRequest request)
        {
            var rawJson = JsonLib.Deserialize<CiiItemChangeRequest>(request.GetRequestBodyAsString());
            ValidateCiiItemInput(rawJson.Input);
            // Returns the same response shape as ChangeCiiItem, built from the item after the
            // calculation.
            EditingCiiItemVM.CalculateEmission(VesselCiiVmMapper.ToCiiItemInput(rawJson.Input));
            return CiiItemChangeResponseMapper.ToResult(EditingCiiItemVM);
        }

        private async Task<ApiResult> ApplyCiiItem(HttpListenerRequest request)
        {
            var requestJson = request.GetRequestBodyAsString();
            var rawJson = JsonLib.Deserialize<CiiItemApplyRequest>(requestJson);

            // The update sends the window's current Vessel together with the bunker spec, report
            // items and FuelEu of the item being edited.
            var response = await VesselGrpcClient.UpdateVesselAsync(VesselId, new Net.Protocols.Vessel.UpdateVesselRequest
            {
                Vessel = Vessel.ToVessel_Net(),
                BunkerSpec = EditingCiiItemVM.BunkerSpec,
                VesselCiiWriteItems = EditingCiiItemVM.ToReportItems(),
                FuelEu = EditingCiiItemVM.FuelEu,
            });

            // Only a LiveVesselWindow that is the source vessel also mirrors the change to the
            // vessel manager.
            if (this is LiveVesselWindow && IsSourceVessel)
            {
                var vessel = Vessel.ToVessel_TIS();
                // The vessel manager copy carries the connected vessel id in place of the vessel's
                // own id.
                vessel.Id = ConnectedVesselId!.Value;
                TisVesselManager.ApplyCII(vessel, EditingCiiItemVM.BunkerSpec, EditingCiiItemVM.ToReportItems(), EditingCiiItemVM.FuelEu);
            }

            return new ApiResult();
        }

        /// <summary>
        /// Input that is null throws. Input with more items than MaxCiiLeftOverExpense also throws:
        /// with a limit of 10, eleven items are rejected and ten pass.
        /// </summary>
        private void ValidateCiiItemInput(CiiItemInput input)
        {   
            if (input == null)
                throw new Exception("유효하지 않는 CII Input 값이 입력 되었습니다");

            if (input.Items.Length > MaxCiiLeftOverExpense)
                throw new Exception(Strings.MaxCiiLeftOverExpenseMessage);
        }
    }
}
