using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The members the portal's pieces call that no piece holds.
    /// </summary>
    public partial class PortalWindow
    {
        private readonly ConnectForm connectForm = new ConnectForm();
        private BackstageTabItem previousTab;

        public InformationControl InformationControl => icInformationControl;

        public BackstageViewControl BvMain => bvMain;

        public PortalVM PortalViewModel => AppViewModel.Current.Portal;

        public NoticeVM NoticeViewModel { get; } = new NoticeVM();

        /// <summary>
        /// True when the portal is shown without its information bar and is the main window itself.
        /// </summary>
        public bool HideInformationBar { get; set; }

        /// <summary>
        /// The splash screen follows IsLoading unless it is set directly.
        /// </summary>
        private Binding bndSplashScreenShown => new Binding(nameof(IsLoading)) { Source = this };

        private string DataSource => TramperLocalDataStorage.GetWriteFilePath("Tramper.db", false);

        private object CommConfig => connectForm;

        private bool IsMainPageLoaded => spmcMain != null || fpmcMain != null;

        private bool HasOpenedPortalItemWindows => GetOpenedPortalItemWindows(false).Any();

        public static IEnumerable<Window> GetWindows(bool isOpenedOnly) =>
            Application.Current.Windows.OfType<Window>().Where(window => !isOpenedOnly || (window is BaseWindow baseWindow ? baseWindow.IsOpened : window.IsVisible));

        public static IEnumerable<Window> GetAllWindows(bool isOpenedOnly) => GetWindows(isOpenedOnly);

        public static IEnumerable<BaseWindow> GetOpenedPortalItemWindows(bool isOpenedOnly) =>
            GetPortalListItemWindows(isOpenedOnly).OfType<BaseWindow>();

        public static Operation.WorkbookWindow OpenOperationWorkbook(int workbookId, Window pivotWindow, WorkbookOpenType? openType, bool isStartOperation) =>
            Operation.WorkbookWindow.OpenWorkbook(workbookId, pivotWindow, openType, isStartOperation);

        private static bool IsGridBackstageItem(BackstageItemBase item) => item is BackstageItem backstageItem && backstageItem.Content is Grid;

        public ConnectForm GetConnectForm() => connectForm;

        public InformationVM GetLogonData() => InformationViewModel;

        /// <summary>
        /// The signed-in account of the sign-in server, which is not rebuilt: there is none.
        /// </summary>
        public object GetLoginAccount() => null;

        public PortalCloseReason? GetCloseReason() => CloseReason;

        public void SetCloseReason(PortalCloseReason? reason) => CloseReason = reason;

        public void ClosePortal(PortalCloseReason reason) => SetCloseReason(reason);

        public void Close(PortalCloseReason reason)
        {
            SetCloseReason(reason);
            Close();
        }

        private T GetMainControl<T>() where T : class => (spmcMain as T) ?? (fpmcMain as T);

        private void ActivateWindow() => Activate();

        public void ActivateAndHandleWindowClosed() => ShowAndActivatePortalWindow();

        private void OpenLinkedWindow() => ShowAndActivatePortalWindow();

        private Window GetActiveWindow() => Application.Current.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive) ?? this;

        private void InvokeOnIdle(EventHandler handler) =>
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => handler(this, EventArgs.Empty)));

        /// <summary>
        /// Moves the window into the screen's working area when it lies outside it.
        /// </summary>
        private void ShowInScreen(System.Windows.Forms.Screen screen)
        {
            var area = screen.WorkingArea;
            if (Left < area.Left || Left >= area.Right)
            {
                Left = area.Left;
            }
            if (Top < area.Top || Top >= area.Bottom)
            {
                Top = area.Top;
            }
        }

        private void InitializeCommandLine(string[] args) => HandleMessage(args);

        private void ShowUnhandledExceptionMessage(Exception exception, TramperDialogTheme theme) =>
            MessageDialogService.Show(exception.Message, this, MessageDialogType.Error);

        /// <summary>
        /// The stand-in loading decorator has no splash icon to set.
        /// </summary>
        private void SetSplashIcon()
        {
        }

        /// <summary>
        /// No commands are registered by the portal, so there are none to remove.
        /// </summary>
        private void UnregisterCommands()
        {
        }

        private bool ConfirmPortalItemWindowsClose() => ShowQuestion(Messages.ConfirmClosePortalItemWindows);

        public string ShowMessageBox(string key, string kind, params object[] args) =>
            System.Windows.MessageBox.Show(this, string.Format(ResourceLookup.Lookup(key), args), kind, MessageBoxButton.YesNo) == MessageBoxResult.Yes ? "Yes" : "No";

        public bool ShowConfirmMessage(string format, params object[] args) => ShowQuestion(format, args);

        public bool? ShowAlertQuestion(string format, params object[] args) => ShowQuestion(format, args);

        private void SetSearchingState(bool isSearching, bool restore)
        {
            IsLoading = isSearching;
            Mouse.OverrideCursor = isSearching ? Cursors.Wait : null;
        }

        /// <summary>
        /// The address and port of the NIS server, as its answer to NisFinder's discovery request
        /// gives them: the first address it lists.
        /// </summary>
        private (string, int) FindServer()
        {
            NisFinder.FindServerResponse response = NisFinder.FindServerIp.Send();
            return (response.ipList.First(), response.port);
        }

        private bool IsOpenedWorkbookWindow() => GetWorkbookWindows(true).Any();

        /// <summary>
        /// True when an operation expense (OE) window is open.
        /// </summary>
        private bool IsOpenedOeWindow() => GetWindows(true).OfType<Balancing.OperationExpenseWindow>().Any();

        public int CountOpenedWorkbookWindows() => GetWorkbookWindows(true).Count();

        /// <summary>
        /// The server keeps the index of the operation workbooks.
        /// </summary>
        private void CreateServerWorkbookIndex() => CreateOperationWorkbookIndex();

        /// <summary>
        /// Opens the workbook: an estimation workbook when the estimation sheet is given, else the
        /// operation workbook.
        /// </summary>
        private IWorkbookWindow OpenWorkbookWindow(int? estimationId = null, int? workbookId = null, WorkbookOpenType? openType = null)
        {
            if (estimationId.HasValue)
            {
                return OpenEstimationWorkbook(workbookId, estimationId, openType);
            }
            return workbookId.HasValue ? OpenOperationWorkbook(workbookId.Value, openType) : null;
        }

        private IWorkbookWindow OpenWorkbookWindow(int workbookId, WorkbookOpenType openType) => OpenOperationWorkbook(workbookId, openType);

        /// <summary>
        /// Creates a new estimation workbook; the shown handler runs once it is open.
        /// </summary>
        private Estimation.WorkbookWindow NewBasicWorkbookClick(object sender, EventArgs e, WorkbookOpenType openType, SheetType? sheetType, EventHandler shown) =>
            CreateEstimationWorkbook(ViewModel.Estimation.WorkbookVM.CreateNew(null, sheetType ?? SheetType.Voyage), null, openType, sheetType, shown);

        private void StartOpenWorkbookTimer() => openWorkbookTimer.Start();

        private void StopOpenWorkbookTimer() => openWorkbookTimer.Stop();

        /// <summary>
        /// The file server is not rebuilt; the upload is refused.
        /// </summary>
        private Task DoUploadFile() => FileHubClient.Default.UploadFileAsync(DataSource);

        private void DoDownloadFile() => _ = FileHubClient.Default.DownloadFileAsync(testFileKey, DataSource);

        /// <summary>
        /// Sends the content to the file server, which is not rebuilt: the request is refused.
        /// </summary>
        private Task PostAsync(object content, bool wait) => FileHubClient.Default.UploadFileAsync(content?.ToString());

        /// <summary>
        /// Goes back to the tab shown before the tools menu was opened.
        /// </summary>
        public void ReturnToPreviousTab()
        {
            if (previousTab != null)
            {
                bvMain.SelectedTab = previousTab;
            }
        }

        /// <summary>
        /// The main page of the home tab: the page whose view model BeginLoad loads (the file-based
        /// one when both options are set).
        /// </summary>
        private void LoadMainPage()
        {
            if (!(AppDomain.CurrentDomain.GetData("Visible_PortalSplashScreen") is true) && AppDomain.CurrentDomain.GetData("ShowFullScreen_Portal") is true)
            {
                spmcMain ??= new ServerBasePortalMainControl();
                spmcMain.InitializeViewModel(serverBaseMainViewModel);
                spmcMain.OperationLinkClick += SpmcMain_OperationLinkClick;
                spmcMain.EstimationLinkClick += SpmcMain_EstimationLinkClick;
                spmcMain.MonitorLinkClick += SpmcMain_MonitorLinkClick;
                spmcMain.StatisticsLinkClick += SpmcMain_StatisticsLinkClick;
                spmcMain.OpenEstimation = SpmcMain_OpenEstimation;
                spmcMain.OpenOperation = SpmcMain_OpenOperation;
                tiHome.Content = spmcMain;
                return;
            }
            fpmcMain ??= new FileBasePortalMainControl();
            fpmcMain.InitializeViewModel(fileBaseMainViewModel);
            fpmcMain.NewBasicWorkbookClick += FpmcMain_NewBasicWorkbookClick;
            fpmcMain.NewVoyageWorkbookClick += FpmcMain_NewVoyageWorkbookClick;
            fpmcMain.NewCargoReletWorkbookClick += FpmcMain_NewCargoReletWorkbookClick;
            fpmcMain.NewTimeCharterWorkbookClick += FpmcMain_NewTimeCharterWorkbookClick;
            fpmcMain.OpenEstimation = FpmcMain_OpenEstimation;
            fpmcMain.OpenOperation = FpmcMain_OpenOperation;
            tiHome.Content = fpmcMain;
        }

        internal Controls.Portal.Statistics.StatisticsControl StatisticsTabControl => GetStatisticsControl();

        private VesselListControl GetVesselControl() => ShowListTab(GetVesselListControl());

        private AccountListControl GetAddressBookControl() => ShowListTab(GetAccountListControl());

        private PortDaListControl GetPortDaControl() => ShowListTab(GetPortDaListControl());

        private CargoListControl GetCargoControl() => ShowListTab(GetCargoListControl());

        /// <summary>
        /// A list the tools menu opens lives in its main tab: that tab is shown.
        /// </summary>
        private T ShowListTab<T>(T list) where T : FrameworkElement
        {
            if (list.Parent is BackstageTabItem tab)
            {
                bvMain.SelectedTab = tab;
            }
            return list;
        }

        /// <summary>
        /// Builds the list of the selected main tab on its first selection, then refreshes the tab.
        /// </summary>
        private void BvMain_TabSelected(object sender, RibbonPropertyChangedEventArgs e)
        {
            var tab = e.NewValue as BackstageTabItem;
            if (tab == tiHome) LoadMain();
            else if (tab == tiEstimation) GetEstimationListControl();
            else if (tab == tiOperation) GetOperationListControl();
            else if (tab == tiOperationPromotion) GetOperationPromotionControl();
            else if (tab == tiContract) GetContractListControl();
            else if (tab == tiCargoList) GetCargoListControl();
            else if (tab == tiAccountList) GetAccountListControl();
            else if (tab == tiBalance) GetBalancingListControl();
            else if (tab == tiStatistics) GetStatisticsControl();
            else if (tab == tiVesselList || tab == mtiVessel) GetVesselListControl();
            else if (tab == tiPortDaList || tab == mtiPortDa) GetPortDaListControl();
            // On idle, so that the tab and the list just built are loaded when RefreshTab checks them.
            InvokeOnIdle((s, args) => BvMain_SelectedTabChanged(sender, e));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            previousTab = bvMain.SelectedTab;
            // Loaded comes again after Hide and Show; the tray icon marks that the start has run.
            if (trayIcon != null)
            {
                return;
            }
            InitializeTrayIcon();
            InitializeNoticeManager();
            TryInitializeStartArgs();
        }

        /// <summary>
        /// Refreshes the list or page a main tab hosts; the estimation and operation lists run the
        /// search a home page link asked for.
        /// </summary>
        private async Task RefreshPortalTab(object content, bool byTabChanging)
        {
            switch (content)
            {
                case ServerBasePortalMainControl serverMain: serverMain.Refresh(); break;
                case FileBasePortalMainControl fileMain: fileMain.Refresh(); break;
                case EstimationListControl estimationList: estimationList.Refresh(isSearchLinking); break;
                case OperationListControl operationList: operationList.Refresh(isSearchLinking, searchLinkStep); break;
                case ContractListControl contractList: contractList.Refresh(); break;
                case CargoListControl cargoList: cargoList.Refresh(); break;
                case AccountListControl accountList: accountList.Refresh(); break;
                case VesselListControl vesselList: vesselList.Refresh(); break;
                case PortDaListControl portDaList: portDaList.Refresh(); break;
                case Controls.Portal.Balancing.BalancingListControl balancingList: balancingList.Refresh(); break;
                case Controls.Portal.Statistics.StatisticsControl statistics: statistics.Refresh(); break;
                case TramperSinglePromotionControl promotion: await promotion.Refresh(); break;
            }
        }

        /// <summary>
        /// Runs once the main page's data has loaded: the portal shows itself, hides its splash,
        /// runs the start steps that follow the load and refreshes the selected tab.
        /// </summary>
        private void MainViewModel_LoadCompleted(object sender, EventArgs e)
        {
            // On idle, so that the Loaded handler that started the load has finished first.
            InvokeOnIdle(async (s, args) =>
            {
                SetLoadingDecoratorVisible(false, true);
                ShowAndActivatePortalWindow();
                try
                {
                    ReloadTis();
                    LoginTis();
                    ClearSearchOption();
                    TryCreateWorkbookIndexForNewUser();
                    CheckNewAntiPiracyOption();
                    TryUploadVesselForNewUser();
                    // The portal opens on its home page; a tab already chosen is refreshed.
                    if (bvMain.SelectedTab == null)
                        bvMain.SelectedTab = tiHome;
                    else
                        await RefreshTab(bvMain.SelectedTab as BackstageTabItem);
                }
                catch (Exception ex)
                {
                    ShowUnhandledExceptionMessage(ex, new TramperDialogTheme());
                }
            });
        }

        /// <summary>
        /// The information tab's file indexing button builds the workbook index.
        /// </summary>
        private void IcInformationControl_FileIndexingClick(object sender, EventArgs e) => CreateWorkbookIndex();

        private void PortalWindow_Activated(object sender, EventArgs e) => ActivateNoticeAlarm();

        private void PortalWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) => SaveGridControlLayout();

        private void PortalWindow_Closed(object sender, EventArgs e) => trayIcon?.Dispose();

        /// <summary>
        /// The open portal window; null when none is open.
        /// </summary>
        public static PortalWindow Current => GetWindow();


        /// <summary>
        /// The portal window that is open.
        /// </summary>
        public static PortalWindow Instance => GetWindow();

        /// <summary>
        /// Opens the dialog of the vessel with the code over the portal.
        /// </summary>
        public Dialogs.Vessel.VesselDialog OpenVesselDialog(string vesselCode)
        {
            var dialog = new Dialogs.Vessel.VesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), new VesselData { VesselCode = vesselCode });
            dialog.Show();
            return dialog;
        }


        /// <summary>
        /// The portal window that is open.
        /// </summary>
        public static PortalWindow Portal => GetWindow();

        /// <summary>
        /// Opens the dialog of the vessel with the id over the portal.
        /// </summary>
        public Dialogs.Vessel.VesselDialog OpenVesselDialog(int? vesselId) => OpenVessel(vesselId);
    }
}
