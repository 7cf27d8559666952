/*
 * Serialises base API requests behind apiLock, shows a loading indicator while an item is
 * initialised, and loads either a blank or a fetched vessel on the UI thread. Saving submits each
 * present section in turn, then turns any collected failures into one exception.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Jaldevo.App.Web;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Web.Apps.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel;

public partial class VesselWindow : BasicWindow, IPortalListItemWindow
{
    protected override async Task<ApiResult> OnApiRequest(object request, string apiMethod)
    {
        // The lock is released in finally, so a base request that throws does not block later
        // requests.
        await apiLock.WaitAsync();
        try
        {
            return await base.OnApiRequest(request, apiMethod);
        }
        finally
        {
            apiLock.Release();
        }
    }

    public async Task<ApiResult> OnApiInitializeItem(object request)
    {
        // Loading is hidden in the outer finally, so it is cleared whether dispatch succeeds or
        // throws.
        await Dispatcher.InvokeAsync(() => ShowLoading(), DispatcherPriority.Background).Task;
        try
        {
            ApiResult result = await ApiRouter.Dispatch(request);
            object data = result.Data;
            if (data != null)
            {
                try
                {
                    if (isSourceVessel)
                    {
                        await RefreshSourceVessel();
                    }
                }
                finally
                {
                    // This sits in finally, so the data is applied even when refreshing the source
                    // vessel throws; that exception still propagates afterwards.
                    ApplyItemData(data);
                }
            }
            return result;
        }
        finally
        {
            Dispatcher.Invoke(() => HideLoading());
        }
    }

    private async Task<ApiResult> InitializeVesselDetail(object request)
    {
        // Serialising and then deserialising reads Id from any request shape; for example, an
        // object with Id = 5 gives 5.
        int? id = JsonLib.Deserialize<VesselDetailRequest>(JsonLib.Serialize(request)).Id;
        if (!id.HasValue)
        {
            throw new ArgumentException("Vessel id is required.");
        }
        // An id of 0 opens a new vessel without fetching any data.
        if (id.Value == 0)
        {
            Dispatcher.Invoke(() => LoadNewVessel());
            return ApiResult.Success();
        }
        VesselData vessel = await DataAccess.GetVessel(id.Value);
        Dispatcher.Invoke(() => LoadVessel(vessel));
        return ApiResult.Success();
    }

    private async Task SaveVessel()
    {
        VesselDetailSaveRequest request = new()
        {
            failures = new()
        };
        if (this.ciiVM is not null)
        {
            // Sections are submitted one after another, and a section whose view model is null is
            // skipped.
            Task task = request.Submit("api/vessel/detail/basic", this.ciiVM.Save);
            await task;
        }
        if (this.euVM is not null)
        {
            Task task2 = request.Submit("api/vessel/detail/id", this.euVM.Save);
            await task2;
        }
        if (request.failures.Count != 0)
        {
            // If every failure message is empty, a bare exception is thrown. Otherwise all first
            // items are listed, and the non-empty messages are merged with duplicates removed.
            if (request.failures.All(t => string.IsNullOrEmpty(t.Item2)))
            {
                throw new GeneralException(string.Empty);
            }
            string addresses = string.Join("\n", request.failures.Select(t => t.Item1));
            string errors = string.Join("\n", request.failures.Select(t => t.Item2).Where(s => !string.IsNullOrEmpty(s)).Distinct());
            throw new GeneralException(string.Format("向下列地址提交修改时发生问题:\n【基本信息】{0}\n以上地址提交修改操作失败:\n【基本信息】{1}", addresses, errors));
        }
    }
}
