/*
 * Handles the window's update flow and backstage tab switches. The alarm button and
 * CheckForUpdates both go through ShowUpdateDialog, which picks an updater by the connection's TIS
 * mode. NotifyProtocolVersionMismatch compares a reported protocol version with
 * CurrentProtocolVersion to decide between opening the updater and offering an install. Selecting
 * a backstage tab routes to COfferEdit, which refreshes the matching control and then clears the
 * shared search-link fields.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Controls.Portal.Statistics;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    public partial class PortalWindow
    {
        /// <summary>
        /// Passing null makes ShowUpdateDialog use this window as owner.
        /// </summary>
        private async void BtnUpdateAlarm_Click(object sender, RoutedEventArgs e)
        {
            await ShowUpdateDialog(null);
        }

        /// <summary>
        /// Only changes whose new value is a BackstageTabItem reach COfferEdit, with byTabChaning
        /// true, so the statistics tab fills its public grids on this path.
        /// </summary>
        private async void RibbonControl_OnPropertyChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            if (e.Property == null)
                return;
            if (e.NewValue is not BackstageTabItem tabItem)
                return;
            await COfferEdit(tabItem, true);
        }

        private async Task CheckForUpdates()
        {
            try
            {
                await ShowUpdateDialog(null);
            }
            catch (Exception exc)
            {
                // Failures are logged and not rethrown, so callers of CheckForUpdates never see
                // them.
                ErrorLogger.Log(exc, StringTable2.StringResolver(14513), StringTable2.StringResolver(15090));
            }
        }

        public async Task NotifyProtocolVersionMismatch(string protocolVersion, bool showUpperProtocolVersionMessage)
        {
            TramperBusinessUpdater updater = new TramperBusinessUpdater(protocolVersion);
            // int.Parse throws before any dialog appears if protocolVersion is not numeric. With
            // CurrentProtocolVersion 5, "7" opens the updater, while "5" or "3" goes to the
            // install question.
            if (CurrentProtocolVersion < int.Parse(protocolVersion))
            {
                if (showUpperProtocolVersionMessage)
                    ShowWarningMessage(StringTable2.StringResolver(14492));
                await updater.ShowUpdaterAsync(this.GetSafeInstance(),
                    new UpdaterExecutingEventHandler(UpdaterExecuting),
                    new UpdaterDownloadFullVersionEventHandler(TramperBusinessDownloadFullVersionClick));
            }
            else
            {
                // The updater built from the reported version supplies the version string shown in
                // the question and passed to StartInstall.
                string latestVersion = await updater.GetLatestVersionAsync();
                if (AskQuestion(StringTable2.StringResolver(10614), new object[] { latestVersion }))
                    StartInstall(latestVersion);
            }
        }

        /// <summary>
        /// byTabChaning only matters for the statistics tab. Tabs not listed just get their header
        /// as the title.
        /// </summary>
        async Task COfferEdit(BackstageTabItem selectedTab, bool byTabChaning)
        {
            // The flag stays set across the awaited refresh and is cleared in finally, even if a
            // refresh throws.
            SetTabChanging(true);
            try
            {
                tbTabTitle.Text = selectedTab.Header as string;
                if (selectedTab == tiHome)
                    LoadMain();
                else if (selectedTab == tiEstimation)
                    VoyageRegisterControl.Refresh(isSearchLinking);
                else if (selectedTab == tiOperation)
                    PortOperationListControl.Refresh(isSearchLinking, searchLinkStep);
                else if (selectedTab == tiContract)
                    ContractControl.RefreshGrid();
                else if (selectedTab == tiInformation)
                    icInformationControl.LoadData();
                else if (selectedTab == tiBalance)
                    BalancingControl.RefreshGrid();
                else if (selectedTab == tiStatistics)
                {
                    StatisticsControl statisticsControl = StatisticsTabControl;
                    if (byTabChaning)
                        statisticsControl.FillPublicGrids();
                    else
                        statisticsControl.FillControlGrids();
                }
                else if (selectedTab == tiOperationPromotion)
                {
                    await OperationPromotionControl.DefineInitialFilterCriteriaAsync();
                }
                else if (selectedTab == tiTools)
                    SetToolsTabVisibility(bvTools.Visibility);
                else if (selectedTab == mtiVessel)
                    VesselInspectionControl.RefreshGrid();
                else if (selectedTab == mtiPortDa)
                    PortDaControl.RefreshGrid();
            }
            finally
            {
                // A search-link request therefore affects only one tab refresh, whether it
                // succeeds or fails.
                isSearchLinking = false;
                searchLinkStep = null;
                SetTabChanging(false);
            }
        }

        public async Task ShowUpdateDialog(Window owner)
        {
            TisMode? tisMode = CurrentConnection.TisMode;
            // A null TisMode or any other mode falls to UpdaterDialog, which gets no full-version
            // download handler.
            if (tisMode == TisMode.Local || tisMode == TisMode.Remote)
            {
                // Built from the client's own protocol version, unlike
                // NotifyProtocolVersionMismatch, which uses the reported one.
                TramperBusinessUpdater updater = new TramperBusinessUpdater(CurrentProtocolVersion.ToString());
                await updater.ShowUpdaterAsync(owner ?? this.GetSafeInstance(),
                    new UpdaterExecutingEventHandler(UpdaterExecuting),
                    new UpdaterDownloadFullVersionEventHandler(TramperBusinessDownloadFullVersionClick));
            }
            else
            {
                await UpdaterDialog.ShowAsync(owner ?? this.GetSafeInstance(),
                    new UpdaterExecutingEventHandler(UpdaterExecuting));
            }
        }
    }
}
