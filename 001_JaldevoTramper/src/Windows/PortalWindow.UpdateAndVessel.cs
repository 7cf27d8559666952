/*
 * Covers the portal window's tray icon, its update flow, vessel setup for a new user and its
 * vessel dialogs. CheckUpdate starts the shared UpdateService with the version chosen in the
 * information control, then either shows the update dialog or terminates the service. UpdateAlarm
 * marks this window and every workbook window, and the updater may run only while no workbook
 * window is open. Vessel dialogs are found among the portal's windows by type and vessel id.
 * RunStartupChecks subscribes the window and both main view models to their events, and each call
 * adds the handlers again.
 */
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using Jaldevo.App;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Managers;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Services.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Windows.Contract;
using Constants = Jaldevo.Tramper.Controls.Portal.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// PortalWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PortalWindow : BaseWindow
    {
        #region Private
        private void InitializeTrayIcon()
        {
            // The icon comes from the executing assembly's file and stays in the tray until it is
            // disposed; its menu either exits the program or reopens the portal.
            trayIcon = new System.Windows.Forms.NotifyIcon
            {
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location),
                Text = Services.Tramper.VersionInfo.ApplicationProductName,
                ContextMenu = new System.Windows.Forms.ContextMenu(),
                Visible = true
            };

            void ShowEventHandler(object sender, EventArgs args)
            {
                // The handler does nothing while the portal is closing, so tray clicks cannot
                // reactivate a window that is on its way out.
                if (!this.isClosing)
                {
                    Activate();
                    // Setting the state to Normal also restores a minimized window, which Activate
                    // alone does not.
                    WindowState = WindowState.Normal;
                }
            }

            trayIcon.ContextMenu.MenuItems.Add(new System.Windows.Forms.MenuItem("종료", (sender, args) =>
            {
                if (!this.isClosing)
                {
                    // The portal closes with the Exit reason before the application shuts down, so
                    // the portal's own close handling runs first.
                    Close(PortalCloseReason.Exit);
                    Application.Current.Shutdown();
                }
            })); 
            trayIcon.DoubleClick += new EventHandler(ShowEventHandler);
            trayIcon.ContextMenu.MenuItems.Add(new System.Windows.Forms.MenuItem("포탈 열기", new EventHandler(ShowEventHandler)));
        }

        private UpdateService UpdateManager { get => UpdateService.Instance; }
        /// <summary>
        /// Because this handler is async void, an exception from CheckUpdate is raised on the
        /// dispatcher, not caught here.
        /// </summary>
        private async void InformationControl_UpdateEvent(object sender, EventArgs args)
        {

            await CheckUpdate();
        }

        private async Task CheckUpdate()
        {
            // The version is null when nothing is selected or the value is not a string.
            UpdateState updateState = await this.UpdateManager.StartAsync(this.icInformationControl.lookUpVersion.EditValue as string);
            switch (updateState)
            {
                // Every state other than UpdateAvailable, including unknown ones, terminates the
                // service.
                case UpdateState.UpToDate:
                default:
                    {
                        this.UpdateManager.Terminate();
                        break;
                    }
                case UpdateState.UpdateAvailable:
                    {
                        await this.ShowUpdateDialog();
                        break;
                    }
            }
        }

        public async Task ShowUpdateDialog(Window? owner = null)
        {
            // A null version becomes an empty string; owner passes through, null included.
            await this.UpdateManager.ShowDialog(this.icInformationControl.lookUpVersion.EditValue as string ?? string.Empty, owner);
            return;
        }

        private void UpdateAlarm(object sender, EventArgs e)
        {
            // The update button's weight is reset first; then the alarm button is shown in this
            // window and in every workbook window GetWorkbookWindows(false) returns.
            this.icInformationControl.btnUpdate.FontWeight = FontWeights.Normal;

            this.ActivateUpdateAlarm();

            foreach (IWorkbookWindow workbookWindow in PortalWindow.GetWorkbookWindows(false))
            {
                workbookWindow.ActivateUpdateAlarm();
            }
        }


        private void ActivateUpdateAlarm()
        {
            this.btnUpdateAlarm.Visibility = Visibility.Visible;

            return;
        }

        private async void BtnUpdateAlarm_Click(object sender, RoutedEventArgs e)
        {
            // The alarm is hidden before the dialog opens, so it disappears even if the dialog
            // fails.
            this.btnUpdateAlarm.Visibility = Visibility.Collapsed;

            await this.UpdateManager.ShowDialog(string.Empty, this);
        }



        private void UpdaterExecuting(object sender, UpdaterExecutingEvent e)
        {
            // With one workbook window open this is false and the updater may not execute; it is
            // true only at a count of 0.
            e.IsAllowExecuting = this.CountOpenedWorkbookWindows() == 0;
        }

        public async Task NotifyMismatchProtocolForNis(string protocolVersion, bool showUpperProtocolVersionMessage = true)
        {
            await this.UpdateManager.NotifyMismatchProtocolForNis(protocolVersion, showUpperProtocolVersionMessage);
        }

        private void TramperBusinessDownloadFullVersionClick(object sender, UpdaterDownloadFullVersionEvent args)
        {
            // Only TramperBusinessUpdater installers are handled here; for any other installer
            // IsHandled stays as it was.
            var tramperBusiness = args.Installer as TramperBusinessUpdater;
            if (tramperBusiness == null)
            {
                return;
            }

            DxMessageBoxBase.ShowError(this, tramperBusiness.GetErrorMessage());
            args.IsHandled = true;
        }

        private void InstallTramperBusiness(string buildVersion)
        {
            // GetTempFileName creates an empty file on disk, which is why the catch tries to
            // delete it.
            string cacheFilePath = System.IO.Path.GetTempFileName();

            try
            {
                string url = string.Format(Constants.UPDATE_DOWNLOAD_URL, buildVersion);

                // The file-system cache is turned off and the network settings are set up before
                // the download starts.
                JaldeVo.RestProxy.UseFileSystemCache = false;
                JaldeVo.RestProxy.InitNetworkSettings();

                Jaldevo.App.RestUtils.DownloadDataToPath(RestSharpCommon.ConstructClient(), url, cacheFilePath);
                // The destination is a relative file name, resolved against the current directory;
                // File.Move throws when that file already exists. After a successful move the temp
                // file no longer exists.
                System.IO.File.Move(cacheFilePath, Services.Tramper.VersionInfo.ApplicationProductName + ".exe");
            }
            catch
            {
                try
                {
                    // A failed delete is only logged, so the original failure is not masked.
                    System.IO.File.Delete(cacheFilePath);
                }
                catch (Exception e)
                {
                    Log.Warn(e, Constants.SO_WARN_GENERAL, Constants.CACHE_FILE_DELETE_FAIL);
                }
                // The bare throw rethrows the download or move failure with its stack trace.
                throw;
            }
        }
        #endregion

        private VesselListControl GetVesselListControl()
        {
            // The control is created and bound to the vessel list view model once, then reused on
            // later calls.
            if (this.vlcVesselList == null)
            {
                this.vlcVesselList = new VesselListControl();
                this.vlcVesselList.Margin = new Thickness(12);
                this.vlcVesselList.FontSize = 20;
                this.vlcVesselList.InitializeViewModel(this.vesselListViewModel);
            }

            // Tramper and TramperCustomer apps host the list in mtiVessel; all other apps host it
            // in tiVesselList.
            if (App.AppTypes.HasFlag(AppType.Tramper) || App.AppTypes.HasFlag(AppType.TramperCustomer))
            {
                this.mtiVessel.Content = this.vlcVesselList;
            }
            else
            {
                this.tiVesselList.Content = this.vlcVesselList;
            }

            return this.vlcVesselList;
        }
        private void TryUploadVesselForNewUser()
        {
            // Nothing is offered when there are no client agencies.
            if (ClientAgencyManager.Instance.ClientAgencyCount <= 0)
            {
                return;
            }

            IEnumerable<VesselData> selectedVesselDataSource = this.vesselListViewModel.GetSelectedVesselDataSource();
            int selectedVesselCount = selectedVesselDataSource.Count();
            // Always shows the dialog, and ShowWhenVesselCountIs0 shows it only when no vessel is
            // selected. NoShow and any other value show nothing, so ShowWhenVesselCountIs0 with 3
            // selected vessels falls to the empty branch.
            switch (Settings.ShowInitialVesselSelectDialog)
            {
                case ShowInitialVesselSelectDialog.ShowWhenVesselCountIs0 when selectedVesselCount == 0:
                case ShowInitialVesselSelectDialog.Always:
                    VesselSelectForNewUserDialog dialog = new VesselSelectForNewUserDialog(this.vesselListViewModel);
                    bool? dialogResult = dialog.ShowDialog();
                    // Only OK (true) switches to the vessel tab; false or null leaves the current
                    // tab selected.
                    if (dialogResult.HasValue && dialogResult.Value)
                    {
                        this.tiVessel.IsSelected = true;
                    }
                    break;
                case ShowInitialVesselSelectDialog.ShowWhenVesselCountIs0 when selectedVesselCount > 0:
                case ShowInitialVesselSelectDialog.NoShow:
                default:
                    break;
            }
        }

        #region Tools Tab
        public VesselDialog? OpenVessel(int? vesselId)
        {
            return VesselDialog.Open(Window.GetWindow(this), vesselId);
        }

        public VesselDialog? OpenVesselWithPerformance(
            int? vesselId)
        {
            return VesselDialog.OpenWithPerformance(Window.GetWindow(this), vesselId);
        }

        public VesselDialog? OpenVesselWithCii(
            int? vesselId)
        {
            return VesselDialog.OpenWithCii(Window.GetWindow(this), vesselId);
        }

        public static IEnumerable<VesselDialog> GetVesselWindows(bool isOpenedOnly = false)
        {
            return PortalWindow.GetWindows(isOpenedOnly)
                .OfType<VesselDialog>();
        }

        public static VesselDialog? GetVesselWindow(int vesselId, bool isOpenedOnly = false)
        {
            // A dialog whose NullableVesselId is null never equals vesselId, so dialogs without a
            // vessel id are never returned.
            return PortalWindow.GetVesselWindows(isOpenedOnly).FirstOrDefault(x => x.NullableVesselId == vesselId);
        }
        #endregion

        private void RunStartupChecks() 
        { 
            // Each call adds these handlers again, so calling it twice runs every handler twice.
            this.Loaded += Window_Loaded; 
            this.Activated += PortalWindow_Activated; 
            this.Closing += PortalWindow_Closing; 
            this.Closed += PortalWindow_Closed; 
            this.serverBaseMainViewModel.LoadCompleted += MainViewModel_LoadCompleted;
            this.fileBaseMainViewModel.LoadCompleted += MainViewModel_LoadCompleted;
        }
    }
}
