/*
 * Opens, reuses and builds windows that show one vessel record as a portal web page, and routes
 * API calls from that page. The static factories first search the application's open windows for
 * one already showing the same vessel id and activate it; otherwise they construct a new window,
 * either as a source vessel or embedded in a document with a context path. Initialize sizes and
 * configures the window, and the page URL is built from a context string plus query parameters
 * taken from the window's fields and current options. Option handlers are attached in
 * OnSourceInitialized and detached in OnClosed, so script updates reach the page only while it
 * lives.
 */
using Jaldevo.App.Web;
using Jaldevo.Services;
using Jaldevo.Tramper.Api;
using Jaldevo.Tramper.Api.OwnerAccount;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using PMS.Libraries.ToolKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : IPortalListItemWindow
    {
        public event EventHandler<VesselData> Saved;

        protected override string displayName => GetTitle();

        /// <summary>
        /// Combines the configured portal address, the fixed list page path, the context chosen by
        /// GetContext and the parameters from GetUrlParams.
        /// </summary>
        private string BuildPageUrl()
        {
            return UrlHelper.BuildPageUrl(
                TramperConfig.PortalUrl,
                "vessel/list/index",
                GetContext(),
                GetUrlParams()
            );
        }

        public static VesselWindow Open(WindowPosition windowPosition, string key, int? folderId, bool readOnly = false)
        {
            // Keys that ParseMyVesselId cannot read as a source of mv give 0, which
            // FindOpenedSourceWindow treats as no match, so such keys always get a new window.
            var window = FindOpenedSourceWindow(ParseMyVesselId(key));

            if (window is not null)
            {
                SupportHelper.Activate(window);

                return window;
            }

            // The new window is opened before it is returned, unlike the CreateVesselWindow
            // factories, which leave opening to the caller.
            return new VesselWindow(windowPosition, key, folderId, readOnly).Also(it => it.Open());
        }

        public static VesselWindow OpenMyVessel(WindowPosition windowPosition, int vesselId)
        {
            var window = FindOpenedSourceWindow(vesselId);

            if (window is not null)
            {
                SupportHelper.Activate(window);

                return window;
            }

            // The key is rebuilt from the prefix and id so the string overload can parse it again;
            // its own lookup repeats the search above.
            return Open(windowPosition, $"{VesselData.k_keyPF}{vesselId}", null);
        }

        public static VesselWindow Open(WindowPosition windowPosition, VesselData vessel, bool readOnly)
        {
            var window = FindOpenedSourceWindow(vessel.ID);

            if (window is not null)
            {
                SupportHelper.Activate(window);

                return window;
            }

            // CreateEmbeddedVesselWindow passes false in this third position together with a
            // document context, where the source-vessel factories pass true.
            return new VesselWindow(
                windowPosition, vessel, true,
                isReadOnly: IsReadOnlyVessel(vessel, readOnly)
            ).Also(it => it.Open());
        }

        public static VesselWindow CreateVesselWindow(
            WindowPosition windowPosition,
            ReadVesselResponse vesselData,
            bool isReadOnly = false,
            bool canConnectVessel = false,
            int? folderId = default)
        {
            var window = new VesselWindow(
                windowPosition,
                vesselData.vessel,
                true,
                isReadOnly: IsReadOnlyVessel(vesselData.vessel, isReadOnly),
                canConnectVessel: canConnectVessel,
                folderId: folderId
            );
            
            // The general, CII and EEFI sections are filled from the already fetched response
            // before the caller receives the window.
            window.InitializeGeneralInfo(vesselData);
            window.InitializeCiiInfo(vesselData);
            window.InitializeEefiInfo(vesselData);

            return window;
        }
                
        public static VesselWindow CreateVesselWindow(
            WindowPosition windowPosition,
            VesselData? vesselData,
            bool isReadOnly = false,
            bool canConnectVessel = false,
            int? folderId = default)
        {
            // A null vessel is replaced by a model from ModelFactory, so the constructor and
            // IsReadOnlyVessel always get an instance.
            var vessel = vesselData ?? ModelFactory.Create<VesselData>(null);

            return new VesselWindow(
                windowPosition,
                vessel,
                true,
                folderId: folderId,
                isReadOnly: IsReadOnlyVessel(vessel, isReadOnly),
                canConnectVessel: canConnectVessel
            );
        }

        private static bool IsReadOnlyVessel(VesselData vessel, bool isReadOnly)
		{
            // A vessel whose source is dat is read-only whatever flag the caller passes; for
            // example isReadOnly false with a dat vessel still yields true.
            return isReadOnly || vessel.GetVesselSource() is VesselSource.dat;
        }

        /// <summary>
        /// Shares the contract window's context path but is always read-only and cannot connect a
        /// vessel.
        /// </summary>
        public static VesselWindow CreateOperationVesselWindow(WindowPosition windowPosition, VesselData vessel)
        {
            return CreateEmbeddedVesselWindow(
                windowPosition,
                vessel,
                "operation/bal/vessel/index",
                true,
                false
            );
        }

        public static VesselWindow CreateContractVesselWindow(
            WindowPosition windowPosition,
            VesselData vessel,
            bool isReadOnly = false,
            bool canConnectVessel = false)
        {
            return CreateEmbeddedVesselWindow(
                windowPosition,
                vessel,
                "operation/bal/vessel/index",
                isReadOnly,
                canConnectVessel
            );
        }

        public static VesselWindow CreateInvoiceVesselWindow(WindowPosition windowPosition, VesselData vessel, bool isReadOnly = false)
        {
            return CreateEmbeddedVesselWindow(
                windowPosition,
                vessel,
                "operation/invoice/vessel/index",
                isReadOnly,
                false
            );
        }

        public static VesselWindow CreateHireSoaVesselWindow(WindowPosition windowPosition, VesselData vessel, bool isReadOnly = false)
        {
            return CreateEmbeddedVesselWindow(
                windowPosition,
                vessel,
                "operation/statement/time-charter/vessel/index",
                isReadOnly,
                false
            );
        }

        public static VesselWindow CreateFreightSoaVesselWindow(WindowPosition windowPosition, VesselData vessel, bool isReadOnly = false)
        {
            return CreateEmbeddedVesselWindow(
                windowPosition,
                vessel,
                "operation/statement/voyage-charter/vessel/index",
                isReadOnly,
                false
            );
        }

        /// <summary>
        /// Unlike the source-vessel factories, this path does not apply IsReadOnlyVessel, so a dat
        /// vessel is read-only here only if the caller says so.
        /// </summary>
        private static VesselWindow CreateEmbeddedVesselWindow(
            WindowPosition windowPosition,
            VesselData vesselData,
            string documentContext,
            bool isReadOnly,
            bool canConnectVessel)
        {
            var vessel = vesselData ?? ModelFactory.Create<VesselData>(null);

            return new VesselWindow(
                windowPosition,
                vessel,
                false,
                documentContext,
                isReadOnly: isReadOnly,
                canConnectVessel: canConnectVessel
            );
        }

        private static VesselWindow? FindOpenedSourceWindow(int vesselId)
        {
            // An id of 0 stands for a vessel with no usable id and must not match windows whose
            // vessel also has id 0.
            if (vesselId == 0) return null;

            return Application.Current.Windows
                .OfType<VesselWindow>()
                .FirstOrDefault(window => window.vessel.VesselId == vesselId);
        }

        private static int ParseMyVesselId(string key)
        {
            var keyInfo = TramperUrlParser.ParseVesselInfo(key);

            return keyInfo is not null
                && keyInfo.Source == VesselSource.mv
                    ? VesselSourceInfo.ParseId(keyInfo)
                    : 0;
        }

        private void Initialize()
        {
            // Operation vessels are 515 narrower and read-only windows 130 wider; with both set
            // the width is DefaultWidth minus 385.
            Width = DefaultWidth + (IsOperationVessel ? -515 : 0) + (readOnly ? 130 : 0);
            Height = DefaultHeight;
            SetWorkarea(AppOption.WindowSizeType);
            SetIncludeCiiEefi(TramperOption.Vessel.displayCiiEefi);
            SetOperationOptions();
            SetWindowPosition();
            SetJumpTab();
            SetEmbeddedReadOnly();
            // Maximizing after setting Width and Height leaves those values as the size the window
            // restores to.
            WindowState = WindowState.Maximized;
            // The handler lets Closing block a close during a save or ask about saving an embedded
            // vessel.
            Closing += VesselWindow_Closing;
        }

        private string GetContext()
        {
            // The embedded check wins over isSourceVessel; only when neither applies is the
            // caller's document context used.
            if (isEmbeddedVessel)
            {
                return "embedded/vessel";
            }

            return isSourceVessel ? "vessel/list/edit" : documentContext;
        }

        private Dictionary<string, string> GetUrlParams()
        {
            // Every key is always present; switches are sent as "true" or an empty string, and a
            // TramperSource of 0 or a missing folderId also becomes an empty string, so the page
            // sees an empty value instead of a missing parameter.
            var dictionary = new Dictionary<string, string>();
            dictionary.Add("productDomain", TramperProduct.ProductDomain);
            dictionary.Add("language", LanguageManager.Language);
            dictionary.Add("key", key);
            dictionary.Add("source", vessel.TramperSource != 0 ? $"{vessel.TramperSource}" : string.Empty);
            dictionary.Add("folderId", folderId.HasValue ? $"{folderId}" : string.Empty);
            dictionary.Add("readOnly", readOnly ? "true" : string.Empty);
            dictionary.Add("tab", initialTab ?? string.Empty);
            dictionary.Add("highlightEmptyCiiField", highlightEmptyCiiField ? "true" : string.Empty);
            dictionary.Add("canConnectVessel", canConnectVessel ? "true" : string.Empty);
            // The user store's cache token and the option values below are sent along, so a change
            // in any of them produces a different URL.
            dictionary.Add("cacheToken", $"{Mediator<UserStore>.Default[Notifying.Ask].CacheToken}");
            dictionary.Add("cacheKeyOptionSchemeToken", TramperOption.Vessel.displayCiiEefi ? "true" : "false");
            dictionary.Add("cacheKeyOptionLengthUnit", $"{TramperOption.General.schemeToken}");
            // Empty when the owner is a PortalWindow and "true" for any other owner or none.
            dictionary.Add("cacheKeyOptionFocusing", Owner is PortalWindow ? string.Empty : "true");
            dictionary.Add("cacheKeyOptionLanguage", $"{CultureInfo.CurrentCulture.Name}");
            return dictionary;
        }

        private static string GetShortDatePattern()
        {
            var dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
            var shortDatePattern = dateTimeFormatInfo.ShortDatePattern;
            var dateSeparator = dateTimeFormatInfo.DateSeparator;

            return shortDatePattern.Replace("/", dateSeparator);
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Registered here, once the native window exists, and paired with removals in OnClosed
            // so the option objects do not keep calling a closed window.
            LanguageManager.AddPropertyChanged(
                TramperOption.General,
                GeneralOption_PropertyChanged
            );

            LanguageManager.AddPropertyChanged(
                TramperOption.Vessel,
                DisplayOption_PropertyChanged
            );
        }

        private void VesselWindow_Closing(object sender, CancelEventArgs e)
        {
            if (isSaving)
            {
                // Cancelling here keeps the window open until the save running on it has finished.
                e.Cancel = true;
            }
            else if (capturedEmbeddedVessel)
            {
                // Only a captured embedded vessel is asked about saving; the close itself is not
                // cancelled whatever the answer is.
                var result = this.ConfirmSave();

                // Both false and null, such as a dismissed prompt, count as not saved and run
                // finalizeDialog if one was set.
                if (result is not true)
                {
                    finalizeDialog?.Invoke();
                }
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            LanguageManager.RemovePropertyChanged(
                TramperOption.General,
                GeneralOption_PropertyChanged
            );

            LanguageManager.RemovePropertyChanged(
                TramperOption.Vessel,
                DisplayOption_PropertyChanged
            );

            // The handlers are removed before the base class finishes closing.
            base.OnClosed(e);
        }

        private void GeneralOption_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Other option changes are ignored; only schemeToken is pushed into the page as a
            // JavaScript boolean.
            if (e.PropertyName != nameof(GeneralOption.schemeToken)) return;

            ExecuteScript("vessel.util.var.setIsGrayScale(" +
                $"{TramperOption.General.schemeToken.ToJavaScriptBool()})"
            );
        }

        private void DisplayOption_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only displayCiiEefi reaches the page, through the script's setIncludeAer call.
            if (e.PropertyName != nameof(VesselOption.displayCiiEefi)) return;

            ExecuteScript("vessel.util.var.setIncludeAer(" +
                $"{TramperOption.Vessel.displayCiiEefi.ToJavaScriptBool()})"
            );
        }

        public override Task<ApiResult> HandleApiRequest(HttpListenerRequest request)
        {
            // The window and method name are captured together so the background task works on
            // values read before the request is handed off.
            var context = new
            {
                window = this,
                apiMethod = request.QueryString["apiMethod"]
            };

            if (IsOwnerAccountRequest(context.apiMethod))
            {
                // Both branches run their handler on the thread pool and return its task, so this
                // method returns to the listener before the request is handled.
                return Task.Run(() => context.window.HandleOwnerAccountApiRequest(request, context.apiMethod));
            }

            return Task.Run(() => context.window.HandleSharedApiRequest(request, context.apiMethod));
        }

        private bool IsOwnerAccountRequest(string apiMethod)
        {
            // Matching is by prefix, so any method name starting with one of these three strings,
            // including longer names after getVesselBank, goes to the owner account handler.
            return apiMethod.StartsWith("db.ownerAccount.")
                || apiMethod.StartsWith("db.web.ownerAccount.")
                || apiMethod.StartsWith("db.voyageData.getVesselBank");
        }
    }
}
