/*
 * Hosts the vessel list page served by the local web server and connects that page to the vessel
 * manager and to the rest of the window. The page URL is built from the search keyword plus query
 * parameters for the display mode, selection mode, sender info and a pending new-user import flag.
 * Vessel manager changes and display-mode changes lead to Refresh or Navigate calls, so the page
 * follows the data. Requests from the page enter through Invoke, run on a worker task, and are
 * routed to the select or edit handlers. Those handlers pass UI work through Invoke and either
 * raise OnVesselSelected or OnSelectCanceled, or open the vessel edit window.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using Jaldevo.App.Web;
using Jaldevo.App.WPF;
using Jaldevo.BrowserControl;
using Jaldevo.Lib;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Web.Apps.Vessel;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;
using Jaldevo.Web;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// Interaction logic for VesselListControl.xaml
    /// </summary>
    public partial class VesselListControl
    {
        #region Local Server

        /// <summary>
        /// ローカルウェブサーバー
        /// </summary>
        private WebServer LocalWebServer =>
            WebServer.GetInstance();

        #endregion

        #region TisVesselManager

        /// <summary>
        /// 船舶管理
        /// </summary>
        private TisVesselManager TisVesselManager =>
            TisVesselManager.Instance;

        #endregion

        #region 船舶一覧をクリックするモードかどうか: SelectionMode

        /// <summary>
        /// Defaults to false; when true, GetUrlParams adds the selection-mode parameters so the
        /// page opens for picking a vessel.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register(
                nameof(SelectionMode),
                typeof(bool),
                typeof(VesselListControl),
                new PropertyMetadata(false));

        public bool SelectionMode
        {
            get => (bool)GetValue(SelectionModeProperty);
            set => SetValue(SelectionModeProperty, value);
        }

        #endregion

        #region SearchKeyword

        /// <summary>
        /// Defaults to an empty string and is passed to the page URL builder as the keyword part of
        /// the path.
        /// </summary>
        public static readonly DependencyProperty SearchKeywordProperty =
            DependencyProperty.Register(
                nameof(SearchKeyword),
                typeof(string),
                typeof(VesselListControl),
                new PropertyMetadata(string.Empty));

        public string SearchKeyword
        {
            get => (string)GetValue(SearchKeywordProperty);
            set => SetValue(SearchKeywordProperty, value);
        }

        #endregion

        #region ページURLパス: PageUrlPath

        /// <summary>
        /// Computed on every read, so each access reflects the current keyword, display mode,
        /// selection mode and import flag.
        /// </summary>
        protected override string PageUrlPath =>
            BuildPageUrl();

        #endregion

        #region VesselList

        /// <summary>
        /// Calling this has a side effect: GetUrlParams may clear the pending import flag, so a
        /// build uses up that flag once the browser is loaded.
        /// </summary>
        private string BuildPageUrl() =>
            UrlBuilder.BuildPagePathUrl(
                LocalWebServer,
                PagesManager.VesselList.Path,
                SearchKeyword,
                GetUrlParams());

        #region 船舶が選択された時(船舶Id、−1

        /// <summary>
        /// 船舶が選択された時(船舶Id、−1)
        /// </summary>
        public event EventHandler<int> OnVesselSelected;

        #endregion

        #region 選択がキャンセルされた時: OnSelectCanceled

        public event EventHandler OnSelectCanceled;

        #endregion

        #region 新しい船舶をインポートする: RequestNewUserImport()

        /// <summary>
        /// Only sets the flag; it takes effect at the next Refresh or URL build.
        /// </summary>
        public void RequestNewUserImport()
        {
            isNewUserImport = true;
        }

        #endregion

        #region Refresh(

        public void Refresh()
        {
            // With an import pending the page is reloaded; otherwise navigation to the list path
            // is sent with no data.
            if (isNewUserImport)
            {
                Reload();
            }
            else
            {
                this.Navigate(PagesManager.VesselList.Path, null);
            }
        }

        #endregion

        #region TisVesselManager_ChangedEventReceived(

        private void TisVesselManager_ChangedEventReceived(
            VesselChangedEvent e)
        {
            // The change event is wrapped in SenderInfo, serialized to JSON and sent to the page
            // under the PathRemovingNonSymbols path.
            this.Navigate(
                PagesManager.VesselList.PathRemovingNonSymbols,
                JsonLib.Serialize(
                    new SenderInfo(e)));
        }

        #endregion

        #region TisVesselManager_Created(

        /// <summary>
        /// Created, Modified, Moved and Deleted all ignore their arguments and just call Refresh,
        /// so any manager change redraws the whole list.
        /// </summary>
        private void TisVesselManager_Created(
            TisVesselManager.CreatedEventArgs<VesselItem> args)
        {
            Refresh();
        }

        #endregion

        #region TisVesselManager_Modified(

        private void TisVesselManager_Modified(
            TisVesselManager.ModifiedEventArgs<VesselItem> args)
        {
            Refresh();
        }

        #endregion

        #region TisVesselManager_Moved(

        private void TisVesselManager_Moved(
            TisVesselManager.MovedEventArgs args)
        {
            Refresh();
        }

        #endregion

        #region TisVesselManager_Deleted(

        private void TisVesselManager_Deleted(
            TisVesselManager.DeletedEventArgs args)
        {
            Refresh();
        }

        #endregion

        #region DisplayOption_PropertyChanged(

        private void DisplayOption_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other option changes are ignored; for a display-mode change the page receives a flag
            // saying whether detail mode is now active.
            if (e.PropertyName == nameof(DisplayOption.Current.DisplayMode))
            {
                this.Navigate(
                    PagesManager.VesselList.Path,
                    DisplayOption.Current.DisplayMode.IsDetailMode());
            }
        }

        #endregion

        #region IApp members

        #region GetUrlParams(

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so every parameter name added here must be
        /// distinct.
        /// </summary>
        private Dictionary<string, string> GetUrlParams()
        {
            var urlParams = new Dictionary<string, string>();

            urlParams.Add(VesselListUrlParam.Name, KeywordSerializer.Keyword);
            urlParams.Add(VesselListUrlParam.Config, string.Format(VesselListUrlParam.ConfigFormat, DisplayOption.Current.DisplayMode.ToConfigValue()));
            // Public is "true" in detail mode and "false" otherwise.
            urlParams.Add(VesselListUrlParam.Public, DisplayOption.Current.DisplayMode.IsDetailMode() ? TrueString : FalseString);

            if (SelectionMode)
            {
                urlParams.Add(VesselListUrlParam.Mode, VesselListUrlParam.Selection);
                urlParams.Add(VesselListUrlParam.SelectionMode, TrueString);
            }

            // Sender info is sent only when one is set; a null or empty value leaves the parameter
            // out.
            if (!encodedSenderInfo.IsNullOrEmpty())
            {
                urlParams.Add(VesselListUrlParam.SenderInfo, encodedSenderInfo);
            }

            if (isNewUserImport)
            {
                urlParams.Add(VesselListUrlParam.IsNewUserImport, TrueString);
                // The flag stays set while the browser is not yet loaded, so the import parameter
                // is repeated on the next build; once loaded, it is sent this once and cleared.
                // For example, loaded = false keeps the flag true, and loaded = true sets it to
                // false.
                isNewUserImport = !isBrowserLoaded;
            }

            return urlParams;
        }

        #endregion

        /// <summary>
        /// WebServerから別アプリの呼び出し
        /// </summary>
        public override Task<ApiResult> Invoke(HttpListenerRequest request)
        {
            // Returns a task at once; the routing runs on a thread-pool thread, not on the UI
            // thread.
            return Task.Run(() => RunApi(request));
        }

        #endregion

        #region RunApi(

        private async Task<ApiResult> RunApi(HttpListenerRequest request)
        {
            // Static resources of the page are answered first; only other requests are checked for
            // an API name.
            if (request.IsResourceRequest())
            {
                return await request.GetResourceResultAsync();
            }

            // Any API value other than select or edit, including a missing one, gets the
            // unknown-API result.
            var api = request.QueryString[VesselListUrlParam.Api];
            if (api == VesselListUrlParam.Select)
            {
                return SelectVessel(request);
            }
            else if (api == VesselListUrlParam.Edit)
            {
                return await EditVessel(request);
            }
            else
            {
                return await request.GetUnknownApiResultAsync();
            }
        }

        #endregion

        #region EditVessel(

        private async Task<ApiResult> EditVessel(HttpListenerRequest request)
        {
            var editRequest = JsonLib.Deserialize<EditRequest>(request.GetContext());
            // A request from any other handler name is rejected with an exception.
            if (editRequest.HandlerName != VesselListUrlParam.EditHandlerName)
            {
                throw new InvalidOperationException();
            }

            // A null Public value counts as false, so the window opens editable.
            var readOnly = editRequest.Public.GetValueOrDefault();

            // A null or empty key means a new vessel; otherwise the key must point to an existing
            // own vessel.
            if (editRequest.Key.IsNullOrEmpty())
            {
                // When the manager refuses another vessel, the request fails with a message filled
                // from the limit format, the vessel label and a fixed number.
                if (!await TisVesselManager.CanCreateVesselAsync())
                {
                    throw new InvalidOperationException(
                        string.Format(VesselListUrlParam.LimitMessageFormat, VesselListUrlParam.Vessel, 133));
                }

                // Window display is wrapped in Invoke instead of running on the worker thread, and
                // the result returns without waiting for the window.
                Invoke(() =>
                {
                    VesselEditActionWindow.ShowNew(
                        this.GetFrontendWindow(),
                        editRequest.Key,
                        editRequest.Name,
                        readOnly);
                });

                return Result();
            }
            else
            {
                // The key is turned into a numeric id first, so a key from another source throws
                // before any lookup.
                var vessel = await TisVesselManager.GetVesselAsync(ToMyVesselId(editRequest.Key));
                Invoke(() =>
                {
                    VesselEditActionWindow.ShowEdit(
                        this.GetFrontendWindow(),
                        vessel,
                        readOnly);
                });

                return Result();
            }
        }

        #endregion

        /// <summary>
        /// Accepts only keys that parse to an own-vessel entry with a nonzero id; a null parse
        /// result, another source or id 0 all throw NotSupportedException.
        /// </summary>
        private static int ToMyVesselId(string key)
        {
            var info = key.ParseVesselKey();
            if (info != null && info.Source == VesselSource.MyVessel && info.VesselId != 0)
            {
                return info.VesselId;
            }
            throw new NotSupportedException();
        }

        #region SelectVessel(

        /// <summary>
        /// API: 船舶一覧で船舶を選択した場合に呼ばれます
        /// </summary>
        private ApiResult SelectVessel(HttpListenerRequest request)
        {
            // The handler name decides the outcome: "VesselListControl.js" selects a vessel by its
            // key, "VesselList.html" cancels, and any other name throws.
            var p = JsonLib.Deserialize<SelectRequest>(request.GetContext());

            if (p.HandlerName == nameof(VesselListControl) + ".js")
            {
                // The id is parsed before Invoke, so a bad key throws here and no event is raised.
                var vesselId = ToMyVesselId(p.Value);
                Invoke(() =>
                {
                    // Subscribers receive the numeric own-vessel id taken from the request value.
                    OnVesselSelected?.Invoke(this, vesselId);
                });
                return Result();
            }
            else if (p.HandlerName == "VesselList.html")
            {
                Invoke(() =>
                {
                    OnSelectCanceled?.Invoke(this, EventArgs.Empty);
                });
                return Result();
            }
            throw new InvalidOperationException();
        }

        #endregion

        #endregion
    }
}
