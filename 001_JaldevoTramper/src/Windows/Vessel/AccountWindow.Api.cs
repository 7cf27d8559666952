/*
 * Handles owner-account requests for the vessel window: each handler reads fields from the request
 * payload, checks them against the shared account manager and returns the account as JSON or an
 * error status. A missing required field gives 400, an id with no matching account gives 404, and
 * a found account is serialized with Newtonsoft.Json. Creation and duplicate handling open modal
 * windows through ShowDialog, so a request waits until the user closes the window. When no account
 * id is given, ShowAccountWindow passes the manager's NextId as the id for the new account; when
 * an id is given, it passes null instead.
 */
#nullable enable
using Jaldevo.App.Retry;
using Jaldevo.App.Web;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Resources.Api;
using Jaldevo.Tramper.Types.Account;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow
    {
        // アカウント管理オブジェクト
        private static Types.Account.IAccountManager AccountManager =>
            Reference.Tramper.AccountManager;

        // オーナーアカウント情報を返す
        private async Task<ApiResult> GetOwnerAccounts()
        {
            // Returns the JSON text held in json_OwnerAccountsList as it is, without asking the
            // account manager.
            return new ApiResult(this.json_OwnerAccountsList);
        }

        // オーナーアカウント情報を返す
        private async Task<ApiResult> GetOwnerAccount(HttpListenerRequest request)
        {
            // アカウントIDを取得しアカウント情報を取得して返す
            var id = request.GetPayload<int?>("id");
            // A null id means the payload gave no usable id, so the request is rejected before any
            // lookup.
            if (id != null)
            {
                var account = AccountManager.OwnerAccounts.GetById(id.Value);
                // GetById returning null is the only case that maps to 404 here.
                if (account != null)
                {
                    return new ApiResult(JsonConvert.SerializeObject(account));
                }
                else
                {
                    return new ApiResult(404, ApiResourcesText.TargetResourceNotFound);
                }
            }
            else
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
        }

        // オーナーアカウントを新規作成して返す
        private async Task<ApiResult> CreateOwnerAccount(HttpListenerRequest request)
        {
            // アカウント名とアカウントIDを取得しアカウント情報を作成して返す
            var name = request.GetPayload<string>("name");
            // Only the name is required. The id may be null, and a null id makes ShowAccountWindow
            // treat the request as a new account.
            if (name == null)
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }
            var id = request.GetPayload<int?>("id");

            // アカウントの作成を要求する
            var account = ShowAccountWindow(name, id);
            // Null comes back when the account window was closed without confirming, and that case
            // is reported as 404.
            if (account == null)
            {
                // ユーザーがアカウント作成をキャンセルした
                return new ApiResult(404, ApiResourcesText.TargetResourceNotFound);
            }
            else
            {
                // 作成したアカウント情報を返す
                return new ApiResult(JsonConvert.SerializeObject(account));
            }
        }

        // 重複アカウントでの操作をユーザーに尋ねるダイアログを表示して
        // ユーザーが要求した操作の実行結果を返す
        private AccountData? ShowApplyDuplicatedDialog(AccountData account, string accountName)
        {
            var window = new ApplyDuplicatedDialog(account, false, CenterOwnerWindowPosition(this));
            var result = window.ShowDialog();
            // ShowDialog returns a nullable bool, so both false and null count as a cancel.
            if (result != true)
            {
                return null;
            }
            switch (ApplyDuplicatedDialog.GetResultType(window))
            {
                case ApplyDuplicatedType.Overwrite:
                    return account;
                case ApplyDuplicatedType.Branch:
                    // Passing no id opens the window as a new account with the next free id, so
                    // the branch becomes a separate account rather than replacing the duplicate.
                    return ShowAccountWindow(accountName, default(int?));
            }
            // Any result type other than Overwrite or Branch ends the same way as a cancel.
            return null;
        }

        // オーナーアカウントを開いて返す
        private async Task<ApiResult> OpenOwnerAccount(HttpListenerRequest request)
        {
            // アカウントIDを取得しアカウント情報を返す
            var id = request.GetPayload<int?>("id");
            if (id == null)
            {
                return new ApiResult(400, ApiResourcesText.RequestFormatNotMatch);
            }

            // IDからアカウント管理に要求してアカウント情報を取得する
            var account = AccountManager.OwnerAccounts.GetById(id.Value);
            if (account == null)
            {
                return new ApiResult(404, ApiResourcesText.TargetResourceNotFound);
            }
            
            // 取得したアカウント情報を返す
            return new ApiResult(JsonConvert.SerializeObject(account));
        }

        // アカウントウインドウを表示して編集結果を返す
        private AccountData? ShowAccountWindow(string accountName, int? accountId)
        {
            // 表示位置
            var position = this.GetWindowPosition();

            // アカウントが無ければ新しいアカウントIDを使う
            int? newAccountId = accountId.HasValue ? (int?)null : AccountManager.OwnerAccounts.NextId;

            // アカウント編集ウインドウを表示する
            var window = new Account.AccountWindow(accountName, accountId, position, !accountId.HasValue, this.readOnly ? true : (bool?)null, newAccountId);

            // アカウント情報を返す
            if (window.ShowDialog() == true)
            {
                // ResultData is read only after the user confirms, so a cancelled edit never leaks
                // partial data.
                return window.ResultData;
            }
            else
            {
                return null;
            }
        }
    }
}
