namespace Jaldevo.Tramper.Windows
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Forms;
    using DevExpress.Mvvm;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Ribbon;
    using Microsoft.Win32;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.ViewModel.Portal;
    using Jaldevo.Tramper.Windows.Balancing;
    using Jaldevo.Tramper.Windows.Basic;
    using Jaldevo.Tramper.Windows.Car;
    using Jaldevo.Tramper.Windows.Job;
    using Jaldevo.Tramper.Windows.Ova;

    public partial class PortalWindow
    {
        /// <summary>
        /// Is called when loaded the window.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void WPortal_Loaded(
            object sender,
            RoutedEventArgs e)
        {
            this.ActivateWindow();

            try
            {
                // The window can be loaded again after Hide and Show, so the flag keeps Load from
                // repeating subscriptions and data loading.
                if (!this.isPortalLoaded)
                {
                    this.Load();
                }

                // Deferred until idle so the window handles exist before screens are looked up.
                this.InvokeOnIdle(new EventHandler((s, eventArgs) =>
                {
                    // Valitades main window position, because the portal window can be in other monitor
                    // than the main window.
                    this.ValidatePositionToMainScreen();
                }));
            }
            catch (Exception ex)
            {
                // Show error message.
                this.InvokeOnIdle(new EventHandler((s, eventArgs) =>
                {
                    // The message is shown on idle so it does not block the Loaded handler; the
                    // static cache is still cleared in the finally block.
                    this.ShowUnhandledExceptionMessage(ex, new TramperDialogTheme());
                }));
            }
            finally
            {
                // Clear static cache.
                VersionDependentContentCacheManager.ClearStaticCache(this);
            }
        }

        /// <summary>
        /// Loads portal.
        /// </summary>
        public void Load()
        {
            // The window stays hidden until loading has finished; the splash screen is shown
            // through the loading decorator.
            this.Hide();

            this.LoadWindowPosition();
            // Subscribed only here, and Load runs once per window, so the handler is not attached
            // twice.
            this.InformationControl.SignOutClick += this.InformationControl_SignOutClick;
            // Set before BeginLoad so that RefreshTab calls raised during loading are no longer
            // skipped.
            this.isPortalLoaded = true;

            this.BeginLoad();
        }

        /// <summary>
        /// Begins loading portal data.
        /// </summary>
        private void BeginLoad()
        {
            // Option value.
            object optionValue;

            // Sets splash icon.
            this.SetSplashIcon();

            // Reads sign in form splash screen option value.
            optionValue = AppDomain.CurrentDomain.GetData("Visible_PortalSplashScreen");

            // Shows splash screen.
            this.SetLoadingDecoratorVisible(true);

            // The file-based load wins when both options are set, because this branch returns
            // before the full-screen option is read.
            if (optionValue is bool && (bool)optionValue)
            {
                // Loads data.
                this.fileBaseMainViewModel.BeginLoad(true);
                return;
            }

            // Reads portal show full screen.
            optionValue = AppDomain.CurrentDomain.GetData("ShowFullScreen_Portal");

            if (optionValue is bool && (bool)optionValue)
            {
                // Loads data.
                this.serverBaseMainViewModel.BeginLoad(true);
                return;
            }

            // Reached only when neither option is a true bool, so a missing or false value for
            // both is treated as a startup configuration error.
            throw new InvalidOperationException();
        }

        private void ValidatePositionToMainScreen()
        {
            // Mainwindow to be moved to a visible screen if it isn't
            Window mainWindow = System.Windows.Application.Current.MainWindow;

            // Uses the main window's screen when there is one, and falls back to this window's
            // screen when MainWindow is null or no screen is found.
            Screen mainWindowScreen = mainWindow != null
                    ? Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(mainWindow).Handle)
                    : null;

            if (mainWindowScreen == null)
            {
                mainWindowScreen = Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(this).Handle);
            }

            this.ShowInScreen(mainWindowScreen);
        }

        /// <summary>
        /// Try to initialize start args.
        /// </summary>
        public void TryInitializeStartArgs()
        {
            // Loads StartArgs.
            if (AppDomain.CurrentDomain.GetData("StartArgs") is string[] startArgs && startArgs.Length > 0)
            {
                // Sets null.
                AppDomain.CurrentDomain.SetData("StartArgs", null);

                // Needed to be done after VMs are ready (Loaded).
                try
                {
                    // Errors are logged and not rethrown, so bad arguments do not stop the portal
                    // from opening.
                    this.InitializeCommandLine(startArgs);
                }
                catch (Exception ex)
                {
                    Logger.Current.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Is called when loading indicator state changed.
        /// </summary>
        /// <param name="isVisible">True to show the loading indicator.</param>
        /// <param name="restoreBinding">Is restoreBinding.</param>
        private void SetLoadingDecoratorVisible(bool isVisible, bool restoreBinding = false)
        {
            // Sets visibility.
            this.ldLoading.IsSplashScreenShown = isVisible;

            // Restores binding?
            if (restoreBinding)
            {
                // Setting IsSplashScreenShown directly replaces its binding; restoring it hands
                // visibility control back to the bound source.
                BindingOperations.SetBinding(
                this.ldLoading,
                LoadingDecorator.IsSplashScreenShownProperty,
                this.bndSplashScreenShown);
            }
        }

        /// <summary>
        /// Is called when unloading the window.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void WPortal_Closing(object sender, CancelEventArgs e)
        {
            // Set is closing to true.
            this.isClosing = true;

            try
            {
                // Is splash screen shown?
                if (this.ldLoading.IsSplashScreenShown == true)
                {
                    // Refuse to close.
                    e.Cancel = true;

                    // Return.
                    return;
                }

                // Checks shutdown mode.
                if (AppInfo.ShutdownMode == ShutdownMode.OnMainWindowClose)
                {
                    // Gets portal close reason.
                    var portalCloseReason = this.GetCloseReason();

                    // With OnMainWindowClose, a close with no reason set (for example the title
                    // bar button) only hides the portal, so closing it does not end the
                    // application.
                    if (!portalCloseReason.HasValue)
                    {
                        // Hides the portal instead of closing it.
                        this.Hide();

                        // Refuse to close.
                        e.Cancel = true;

                        // Return.
                        return;
                    }
                }

                // Closes open portal item windows.
                if (this.CloseAllPortalListItemWindows())
                {
                    // Saves window position.
                    this.SaveWindowPosition();

                    object optionValue = AppDomain.CurrentDomain.GetData("KeepAliveAfterPortalClosed");

                    // Shutdown runs only when the option is an explicit false; a missing or
                    // non-bool value leaves the application running after the portal closes.
                    if (optionValue is bool && !(bool)optionValue)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }
                else
                {
                    // Refuse to close.
                    e.Cancel = true;
                }
            }
            finally
            {
                // If refused the close.
                if (e.Cancel)
                {
                    // Resets close reason.
                    var portalWindow = this;

                    // A cancelled close clears the reason set by Exit or sign out, so a later
                    // plain close is not mistaken for that earlier request.
                    portalWindow.SetCloseReason(null);
                }

                this.isClosing = false;
            }
        }

        /// <summary>
        /// Exits portal.
        /// </summary>
        public void Exit()
        {
            this.SetCloseReason(PortalCloseReason.Exit);

            this.Close();
        }

        /// <summary>
        /// Closes all opened portal list item windows.
        /// </summary>
        /// <returns>True if the portal may be closed.</returns>
        private bool CloseAllPortalListItemWindows()
        {
            // With no item windows open, the portal closes without asking for confirmation.
            if (!this.HasOpenedPortalItemWindows)
            {
                return true;
            }

            if (this.ConfirmPortalItemWindowsClose())
            {
                // The windows are closed only after the user confirms, and the method returns true
                // so the portal close can go on.
                foreach (var isWindow in GetOpenedPortalItemWindows(false))
                {
                    isWindow.CloseWithPmob();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Is called when Sign out is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void InformationControl_SignOutClick(
        object sender,
        EventArgs e)
        {
            this.SetCloseReason(PortalCloseReason.SignOut);

            this.Close();
        }

        /// <summary>
        /// Is called when preview key down in window.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private async void WPortal_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // If system key is pressed.
            if (e.Key == System.Windows.Input.Key.System)
            {
                // Disable holding left alt + shift button down.
                if (System.Windows.Input.Keyboard.Modifiers == (System.Windows.Input.ModifierKeys.Alt | System.Windows.Input.ModifierKeys.Shift))
                {
                    // Every System key press is marked handled, whatever the modifiers or tab; the
                    // branches above do not change the result.
                    e.Handled = true;
                }
                else if (this.BvMain.SelectedTabIndex == 0)
                {
                    // Immediately handle the key.
                    e.Handled = true;
                }
                else if (this.BvMain.SelectedTabIndex == 1)
                {
                    // Immediately handle the key.
                    e.Handled = true;
                }

                // Immediately handle the key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Refreshes the tab.
        /// </summary>
        /// <param name="selectedTab">Selected tab.</param>
        /// <param name="byTabChaning">By tab chaning.</param>
        /// <returns>A Task.</returns>
        private async Task RefreshTab(BackstageTabItem selectedTab, bool byTabChaning = false)
        {
            // Tab change events can fire before Load has run; refreshing then would query view
            // models that are not ready.
            if (!isPortalLoaded)
            {
                // Portal is not loaded.
                return;
            }

            // The tab that is refreshed is read again from BvMain.SelectedTab, so this check drops
            // calls for tabs that are no longer selected or not yet loaded.
            if (selectedTab == null ||
                !selectedTab.IsSelected ||
                !selectedTab.IsLoaded)
            {
                // The selected tab is not valid.
                return;
            }

            // Get selected item.
            var ribbonContentTab = this.BvMain.SelectedTab as BackstageTabItem;

            // Get viewmodel.
            var selectedRibbonContentTabViewModel = ribbonContentTab?.Content;

            // Refresh tab.
            if (selectedRibbonContentTabViewModel is BasicTabView basicTabView)
            {
                // Cast.
                if (basicTabView.Logic is BasicTabVM basicViewModel)
                {
                    // A tab change loads data only if it is not loaded yet, keeping the current
                    // selection, while any other call always reloads.
                    if (byTabChaning)
                    {
                        await basicViewModel.BeginLoadDataIfNotLoadedAsync(basicTabView.GetSelectedInstance());
                    }
                    else
                    {
                        await basicViewModel.BeginLoadData();
                    }
                }
            }
            else if (selectedRibbonContentTabViewModel is JobTabView jobTabView)
            {
                // Cast.
                if (jobTabView.Logic is JobTabVM jobViewModel)
                {
                    if (byTabChaning)
                    {
                        await jobViewModel.BeginLoadDataIfNotLoadedAsync(jobTabView.GetSelectedInstance());
                    }
                    else
                    {
                        await jobViewModel.BeginLoadData();
                    }
                }
            }
            else if (selectedRibbonContentTabViewModel is OvaTabView ovaTabView)
            {
                // Cast.
                if (ovaTabView.Logic is OvaTabVM ovaViewModel)
                {
                    if (byTabChaning)
                    {
                        await ovaViewModel.BeginLoadDataIfNotLoadedAsync(ovaTabView.GetSelectedInstance());
                    }
                    else
                    {
                        await ovaViewModel.BeginLoadData();
                    }
                }
            }
            else if (selectedRibbonContentTabViewModel is CarTabView carTabView)
            {
                // Cast.
                if (carTabView.Logic is CarTabVM carViewModel)
                {
                    if (byTabChaning)
                    {
                        await carViewModel.BeginLoadDataIfNotLoadedAsync(carTabView.GetSelectedInstance());
                    }
                    else
                    {
                        await carViewModel.BeginLoadData();
                    }
                }
            }
            else
            {
                // The lists and pages the portal hosts; a search link applies to one tab load only.
                try
                {
                    await this.RefreshPortalTab(selectedRibbonContentTabViewModel, byTabChaning);
                }
                finally
                {
                    this.isSearchLinking = false;
                    this.searchLinkStep = null;
                }
            }
        }

        /// <summary>
        /// Is called when switching tab.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Selected tab changed.</param>
        private async void BvMain_SelectedTabChanged(
        object sender,
        RibbonPropertyChangedEventArgs e)
        {
            await this.RefreshTab(this.BvMain.SelectedTab as BackstageTabItem, true);
        }

        private void TiOption_Click(object sender, EventArgs e)
        {
            this.PortalViewModel.InvokeOptionDialog(null);
        }

        private Window GetMainWindow()
        {
            // With the information bar hidden the portal itself is the main window; otherwise it
            // is the first open item window, or null if there is none.
            if (this.HideInformationBar)
            {
                return this;
            }

            Window mainWindow = GetOpenedPortalItemWindows(false).FirstOrDefault() as Window;

            return mainWindow;
        }

        /// <summary>
        /// Is called when closed the window.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void WPortal_Closed(object sender, EventArgs e)
        {
            BaseWindow baseWindow = null;

            // Closes other windows.
            IEnumerator enumerator = null;
            try
            {
                // The enumerator is disposed in finally if it supports it, even when closing a
                // window throws.
                enumerator = System.Windows.Application.Current.Windows.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    // Current opened window.
                    var startWindow = (System.Windows.Window)enumerator.Current;

                    // If start window is this.
                    if (startWindow == this)
                    {
                        // Do nothing.
                        continue;
                    }

                    // If start window is the owner.
                    if (startWindow == this.Owner)
                    {
                        // Do nothing.
                        continue;
                    }

                    // Add case of old windows.
                    baseWindow = startWindow as BaseWindow;

                    // If cast failed.
                    if (baseWindow == null)
                    {
                        // Just close the old window.
                        ComponentManager.CloseWindow(startWindow);
                    }
                    else
                    {
                        // Close with pmob.
                        baseWindow.CloseWithPmob();
                    }
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // Unregister command.
            this.UnregisterCommands();

            // Removes item from dictionay.
            this.RemoveFromOpenWindows();

            // Dispose the tray icon
            var trayIcon = this.trayIcon;
            // The tray icon can be null, so it is disposed only when one exists, after the
            // commands and the open window entry have been removed.
            if (trayIcon == null)
            {
                return;
            }

            trayIcon.Dispose();
        }

        /// <summary>
        /// Loads window position data.
        /// </summary>
        private void LoadWindowPosition()
        {
            // Opens key.
            var key = Registry.CurrentUser.CreateSubKey(AppInfo.RegistryPath);

            try
            {
                // Left.
                WindowPositionCalculator.SetSafeLeft(this, key.GetInt32Value("PortalLeft", 200, 2, 100));

                // Top.
                WindowPositionCalculator.SetSafeTop(this, key.GetInt32Value("PortalTop", 45, 2, 100));

                // Width.
                WindowPositionCalculator.SetSafeWidth(this, key.GetInt32Value("PortalWidth", 1500, 2, 100));

                // Height.
                WindowPositionCalculator.SetSafeHeight(this, key.GetInt32Value("PortalHeight", 45, 2, 100));

                // Window state.
                this.WindowState = key.GetWindowStateValue("PortalWindowState");
            }
            finally
            {
                // Closes key.
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Saves window position.
        /// </summary>
        private void SaveWindowPosition()
        {
            // Opens key.
            var key = Registry.CurrentUser.CreateSubKey(AppInfo.RegistryPath);

            try
            {
                // Left.
                key.SetDoubleValue("PortalLeft", this.Left);

                // Top.
                key.SetDoubleValue("PortalTop", this.Top);

                // Width.
                key.SetDoubleValue("PortalWidth", this.ActualWidth);

                // Height.
                key.SetDoubleValue("PortalHeight", this.ActualHeight);

                // Window state.
                key.SetInt32Value("PortalWindowState", (int)this.WindowState);
            }
            finally
            {
                // Closes key.
                if (key != null)
                {
                    key.Close();
                }
            }
        }
    }
}
