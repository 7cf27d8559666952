/*
 * Receives setting changes from the portal for the vessel window's EU emissions data: each handler
 * reads one named payload field and writes it straight into EtsData.EuEts or EtsData.FuelEu. A
 * present value gives an empty success result, and an absent one gives 400 with the same message
 * text. The values are stored as received, with no range or format checks. EnsureEuVM builds the
 * EU view model on first use by loading the window data.
 */
#nullable enable
using Jaldevo.App.Retry;
using Jaldevo.App.Web;
using Jaldevo.Tramper.Resources.Api;
using Jaldevo.Tramper.Types.Account;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : IPortalListItemWindow
    {
        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuOffHireExcluded(HttpListenerRequest request)
        {
            var value = request.GetPayload<bool>("isOffHireExcluded");
            if (value != null)
            {
                // The flag overwrites the stored setting in place, and later reads of EtsData see
                // it at once.
                this.EtsData.EuEts.OffHireExcluded = (bool)value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuExchangeRateData(HttpListenerRequest request)
        {
            // The whole exchange-rate object is replaced, not merged field by field with the old
            // one.
            var value = request.GetPayload<EuExchangeRateData?>("exchangeRate");
            if (value != null)
            {
                this.EtsData.EuEts.ExchangeRateData = value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuUseManualInput(HttpListenerRequest request)
        {
            // A nullable bool lets an absent field be told apart from false, so a missing flag
            // gives 400.
            var value = request.GetPayload<bool?>("useManualInput");
            if (value != null)
            {
                this.EtsData.EuEts.UseManualInput = (bool)value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuManualUnitAllowance(HttpListenerRequest request)
        {
            var value = request.GetPayload<decimal>("unitAllowance");
            if (value != null)
            {
                // The decimal is stored unchanged, with no clamping or rounding.
                this.EtsData.EuEts.ManualUnitAllowance = (decimal)value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuManualDiscountRate(HttpListenerRequest request)
        {
            var value = request.GetPayload<decimal>("discountRate");
            if (value != null)
            {
                // Stored unchanged, like the unit allowance; a value such as 0.05 stays 0.05.
                this.EtsData.EuEts.ManualDiscountRate = (decimal)value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeEuEtsSection(HttpListenerRequest request)
        {
            var value = request.GetPayload<string>("section");
            // Only null is rejected here, so an empty string is accepted as the EU ETS section.
            if (value != null)
            {
                this.EtsData.EuEts.Section = value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // アイテムの値を変更する
        private async Task<ApiResult> ChangeFuelEuSection(HttpListenerRequest request)
        {
            var value = request.GetPayload<string?>("section");
            // Unlike the EU ETS section, the FuelEU section rejects both null and empty text.
            if (!string.IsNullOrEmpty(value))
            {
                this.EtsData.FuelEu.Section = value;
                return new ApiResult();
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // EUViewModelを返す
        private async Task<EuViewModel> EnsureEuVM()
        {
            // The view model is built lazily; the first caller pays the cost of loading the window
            // data.
            if (this.euEtsVM == null)
            {
                await this.SetWindowDataAsync();
            }
            // This relies on SetWindowDataAsync assigning euEtsVM. The ! only suppresses the
            // nullable warning and does not check the value.
            return this.euEtsVM!;
        }
    }
}
