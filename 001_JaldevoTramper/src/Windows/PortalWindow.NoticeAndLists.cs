/*
 * Adds notice handling, lazily built tab contents, lookups for open workbook and port-da windows,
 * a one-time anti-piracy option prompt, and tab switching in the tools backstage to the portal
 * window. When a notice arrives, the memos go to whichever portal main control exists. On the
 * first arrival with new memos the notice dialog opens; in every other case the alarm button and
 * the workbook windows are refreshed. Each Get...Control method builds its control once, caches it
 * in a field and places it in its tab item. Tools tab changes go through ChangeToolsSelectedTab,
 * which a flag guards against reentry because setting SelectedTab raises
 * BvTools_SelectedTabChanged again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Ribbon;
using Microsoft.Win32;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Statistics;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.PortDa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// PortalWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PortalWindow : BaseWindow
    {
        #region 공지사항

        private void NoticeReceived(object sender, EventArgs e)
        {
            // The old flag is read before it is set to true, so only the first arrival can count
            // as first.
            bool isFirstReceived = isNoticeReceived is false;
            isNoticeReceived = true;

            // Either kind of main control may be missing, so each is checked, and each one that
            // exists gets the memos.
            var controlPortal = this.GetMainControl<FileBasePortalMainControl>();
            if (controlPortal != null)
            {
                controlPortal.Notice = NoticeViewModel.Memos;
            }

            var servicePortal = this.GetMainControl<ServerBasePortalMainControl>();
            if (servicePortal != null)
            {
                servicePortal.Notice = NoticeViewModel.Memos;
            }

            // Only the first arrival with new memos opens the dialog. ShowNoticeDialog already
            // refreshes the alarm, so the early return keeps ActivateNoticeAlarm from running
            // twice.
            if (isFirstReceived && NoticeViewModel.HasNewMemos)
            {
                Window owner = GetActiveWindow();
                ShowNoticeDialog(owner);
                return;
            }

            ActivateNoticeAlarm();
        }

        public void ShowNoticeDialog(Window owner = null)
        {
            // The alarm is recomputed after ShowDialog returns, so it reflects HasNewMemos at that
            // point.
            NoticeViewModel.ShowDialog(owner);
            ActivateNoticeAlarm();
        }

        
        /// <summary>
        /// Shows the alarm button when HasNewMemos is true and collapses it otherwise, then has
        /// every workbook window returned by GetWorkbookWindows(false) update its own alarm.
        /// </summary>
        private void ActivateNoticeAlarm()
        {
            if (NoticeViewModel.HasNewMemos is true)
            {
                btnNoticeAlarm.Visibility =
                    Visibility.Visible;
            }
            else
            {
                btnNoticeAlarm.Visibility =
                    Visibility.Collapsed;
            }

            foreach (var window in GetWorkbookWindows(false))
                window.UpdateNoticeAlarm();
        }

        #endregion

        #region 사업관리

        private OperationListControl GetOperationListControl()
        {
            // Only the first call builds the control. Later calls return the cached instance, so
            // ChangeRootFolderClick is subscribed just once.
            if (olcOperationList != null)
                return this.olcOperationList;

            this.olcOperationList = new OperationListControl()
            {
                DataContext = operationListViewModel,
                Margin = new Thickness(12.0D),
                FontSize = 20.0D,
                PortalViewModel = AppViewModel.Current.Portal
            };

            this.olcOperationList.InitializeViewModel(operationListViewModel);
            olcOperationList.ChangeRootFolderClick += this.OlcOperationList_ChangeRootFolderClick;

            this.tiOperation.Content = olcOperationList;

            return this.olcOperationList;
        }

        private WorkbookWindow OpenOperationWorkbook(int workbookId, WorkbookOpenType? openType = null)
        {
            // Passes this window as owner to the static overload, along with a fixed false.
            return PortalWindow.OpenOperationWorkbook(workbookId, this, openType, false);
        }

        public void ActivateOperationList()
        {
            this.ActivateAndHandleWindowClosed();
            this.bvMain.SelectedTab = tiOperation;
        }

        private void OlcOperationList_ChangeRootFolderClick(object sender, EventArgs e)
        {
            icInformationControl.ChangeRootFolder();
        }

        private void CreateOperationWorkbookIndex()
        {
            // The index is created first and then updated.
            operationListViewModel.CreateWorkbookIndex();
            operationListViewModel.UpdateWorkbookIndex();
        }

        public static IEnumerable<WorkbookWindow> GetOperationWindows(bool isOpenedOnly = false)
        {
            // Filters every window from GetAllWindows by type, passing isOpenedOnly through.
            return PortalWindow.GetAllWindows(isOpenedOnly).OfType<WorkbookWindow>();
        }

        public static WorkbookWindow GetOperationWindow(int workbookId, bool isOpenedOnly = false)
        {
            // Returns the first workbook window with a matching id, or null if there is none.
            return PortalWindow.GetOperationWindows(isOpenedOnly).FirstOrDefault(window => window.WorkbookId == workbookId);
        }

        #endregion

        #region 사업촉진

        private TramperSinglePromotionControl GetOperationPromotionControl()
        {
            if (promotionControl != null)
                return this.promotionControl;

            this.promotionControl = new TramperSinglePromotionControl()
            {
                Margin = new Thickness(12.0D),
                FontSize = 20.0D
            };

            // ShowFreeResign runs once, with the logon data current when the control is first
            // built.
            promotionControl.ShowFreeResign(this.GetLogonData());

            promotionControl.ConfirmToResign += this.TramperSinglePromotionControl_ConfirmToResign;

            this.tiOperationPromotion.Content = this.promotionControl;

            return this.promotionControl;
        }

        private void TramperSinglePromotionControl_ConfirmToResign(object sender, EventArgs e)
        {
            // Closes the portal with this reason before the window itself is closed.
            this.ClosePortal(PortalCloseReason.ShowConfirmToResignPromotion);
            this.Close();
        }

        public void ActivateOperationPromotion()
        {
            this.ActivateAndHandleWindowClosed();
            this.bvMain.SelectedTab = tiOperationPromotion;
        }

        private void CheckNewAntiPiracyOption()
        {
            // A per-user registry value works as a marker so that the user is asked at most once.
            // If the value is absent, the question can appear; after any answer the value becomes
            // (int)Common, so the next call returns early.
            using (var registry = Registry.CurrentUser.CreateSubKey(TramperValues.AntiPiracyRegistryPath))
            {
                // When GetIntValue yields no int, the pattern fails and the check goes on.
                if (registry.GetIntValue(TramperValues.AntiPiracyRegistryKey) is int value && value >= (int)AntiPiracyTypes.Common)
                    return;

                if (OptionManager.Current.Config.AntiPiracyType != AntiPiracyTypes.Common)
                {
                    // A yes answer switches the config to Common. A no answer still leads to the
                    // marker write below.
                    if (this.ShowAlertQuestion(MessageKeys.ShowAntiPiracyTypeCommonEncouragement, AntiPiracyTypes.Common.ToDisplayText()) == true)
                        OptionManager.Current.UpdateAntiPiracyType(AntiPiracyTypes.Common);
                }

                registry.SetIntValue(TramperValues.AntiPiracyRegistryKey, (int)AntiPiracyTypes.Common);
            }
        }

        #endregion

        #region 항만용역

        private PortDaListControl GetPortDaListControl()
        {
            // Building and view-model setup happen once. When HasSinglePortDa is false, the list
            // starts with PortDaType.HadBoss; otherwise it gets null.
            if (plcPortDaList == null)
            {
                this.plcPortDaList = new PortDaListControl()
                {
                    Margin = new Thickness(12.0D),
                    FontSize = 20.0D
                };

                this.plcPortDaList.InitializeViewModel(this.portDaListViewModel, Settings.Default[Settings.HasSinglePortDa] is false ? PortDaType.HadBoss : default(PortDaType?));
            }

            // Unlike the other getters, the tab placement runs on every call. The current
            // HasSinglePortDa setting decides whether the control goes into mtiPortDa or
            // tiPortDaList.
            if (Settings.Default[Settings.HasSinglePortDa] is true)
                mtiPortDa.Content = plcPortDaList;
            else
                tiPortDaList.Content = plcPortDaList;

            return this.plcPortDaList;
        }

        public static IEnumerable<PortDaWindow> GetPortDaWindows(bool isOpenedOnly = false)
        {
            return PortalWindow.GetAllWindows(isOpenedOnly).OfType<PortDaWindow>();
        }

        public static PortDaWindow GetPortDaWindow(int portDaId, bool isOpenedOnly = false)
        {
            return PortalWindow.GetPortDaWindows(isOpenedOnly).FirstOrDefault(window => window.PortDaId == portDaId);
        }

        #endregion

        #region 간단한 보고서

        private StatisticsControl GetStatisticsControl()
        {
            // Built on the first call and cached for later calls, like the operation list.
            if (scStatisticsControl != null)
                return this.scStatisticsControl;

            this.scStatisticsControl = new StatisticsControl()
            {
                Margin = new Thickness(12.0D),
                FontSize = 20.0D,
                DataContext = statisticsViewModel
            };

            this.scStatisticsControl.InitializeViewModel(statisticsViewModel);
            this.tiStatistics.Content = scStatisticsControl;

            return this.scStatisticsControl;
        }

        #endregion

        #region 도구

        private void TiTools_MouseMove(object sender, MouseEventArgs e)
        {
            // Opens the tools menu when the pointer, measured against the tab content, is within 2
            // units of its left edge, and only if the menu is closed.
            if (toolsMenu.IsOpen is false)
            {
                Point position = e.GetPosition(tiTools.Content as UIElement);

                if (position.X <= 2.0D)
                {
                    toolsMenu.IsOpen = true;
                }
            }
        }

        private void ToolsMenuItem_MouseUp(object sender, MouseButtonEventArgs e)
        {
            BackstageTabItem bti = sender as BackstageTabItem;

            if (bti == null)
                return;

            // Clicking the already-selected tools item raises no selection change. So when the
            // main tab is elsewhere, the tab is reapplied here to bring the tools view back.
            if (bvMain.SelectedTab != tiTools && bvTools.SelectedTab == bti)
                ChangeToolsSelectedTab(bti);
        }

        private void BvTools_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // Yields null unless the new value is a BackstageTabItem with a non-null header.
            string text =
                e.NewValue is BackstageTabItem tab == false ? null :
                tab.Header is object header == false ? null :
                header.ToString();

            // A blank header clears the label. Concatenating with empty strings leaves the text
            // unchanged.
            tbToolsSelectedMenu.Text =
                text is null || string.IsNullOrWhiteSpace(text) ? null :
                string.Concat("", text, "");

            // The first selection, with a null OldValue, only sets the label and does not switch
            // the main tab.
            if (e.OldValue != null)
                this.ChangeToolsSelectedTab(bvTools.SelectedTab);
        }

        private void ChangeToolsSelectedTab(BackstageTabItem tab)
        {
            // Guards against reentry, since setting bvTools.SelectedTab below raises
            // SelectedTabChanged, which calls this method again.
            if (isToolsTabChanging is true)
            {
                return;
            }
            else
            {
                isToolsTabChanging = true;
            }

            try
            {
                this.toolsMenu.IsOpen = false;
                this.bvMain.SelectedTab = tiTools;
                // The empty placeholder tab is replaced by the vessel tab.
                this.bvTools.SelectedTab = tab != tiToolsEmpty ? tab : tiVessel;

                // A header that is not a string leaves the title null.
                this.tbTabTitle.Text = bvTools.SelectedTab.Header as string;

                // Each known tab switches its control to list mode and stops. Tabs other than
                // these four only change the selection and the title.
                if (bvTools.SelectedTab == tiVessel)
                {
                    this.GetVesselControl().ChangeToVesselList();
                    return;
                }

                if (bvTools.SelectedTab == tiAddressBook)
                {
                    this.GetAddressBookControl().ChangeToAddressBookList();
                    return;
                }

                if (bvTools.SelectedTab == tiPortDa)
                {
                    this.GetPortDaControl().ChangeToPortDaList();
                    return;
                }

                if (bvTools.SelectedTab == tiCargo)
                {
                    this.GetCargoControl().ChangeToCargoList();
                }
            }
            finally
            {
                // Reset in finally so that a throwing control getter does not leave tab switching
                // blocked.
                isToolsTabChanging = false;
            }
        }

        #endregion
    }
}
