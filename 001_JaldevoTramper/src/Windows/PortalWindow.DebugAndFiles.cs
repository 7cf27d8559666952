/*
 * Code for the portal window covering five areas: picking a reachable NIS server, debug-only tool
 * buttons, main-page links that switch tabs or open workbook windows, routing file paths passed to
 * HandleMessage to the RDML, estimation, operation or link-file handler, and notice setup. State
 * is shared through WinPexio.Properties keys ("CanOpenLinkedFile", "RdmlTargetWindow",
 * "IsOperationPromotion") and through the window's executing flag, which each file handler raises
 * before opening anything. Search links store isSearchLinking and searchLinkStep around a tab
 * switch.
 */
namespace Jaldevo.Tramper.Windows
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows;
    using System.Windows.Threading;
    using System.Web;

    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Ribbon;
    using Jaldevo.App.Data;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls.Portal;
    using Jaldevo.Tramper.Dialogs.Monitor;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Windows.TcOut;
    using Jaldevo.Tramper.ViewModel.Portal;
    using System.Linq.Expressions;
    using Jaldevo.App.Controls;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using System.Windows.Controls;
    using System.Diagnostics.CodeAnalysis;
    /// <summary>PortalWindow正面</summary>
    public partial class PortalWindow : BaseWindow
    {
        /// <summary>
        /// Probes the servers in the order the service returns them and returns the first one whose
        /// connectivity check yields true. If the list is empty, or if no server answers, the same
        /// InvalidOperationException is thrown, so a caller cannot tell the two cases apart.
        /// </summary>
        private (string name, int version) FindNisServer()
        {
            var serverList = NisServerService.GetNisServerList(NisBusiness.GetLocalAccessInfo());

            if (serverList.Any() == false)
            {
                throw new InvalidOperationException("候補できる NIS Server が存在しません。");
            }

            foreach (var server in serverList)
            {
                var server2 = server;

                // Task.Result blocks until each check finishes, so the next server is tried only
                // after the previous one has reported false.
                if (NisBusiness.CheckNisServerConnectivity(this, server2.version, server2.name).Result)
                {
                    return server2;
                }
            }

            throw new InvalidOperationException("候補できる NIS Server が存在しません。");
        }

        #region デバッグ用処理

        /// <summary>
        /// Each Btn*_Click handler in this region forwards to a method marked Conditional("DEBUG").
        /// When DEBUG is not defined the call is dropped, and the button does nothing.
        /// </summary>
        private void BtnSQLiteSpy_Click(object sender, RoutedEventArgs e)
        {
            this.OpenSQLiteSpy();
        }

        [Conditional("DEBUG")]
        private void OpenSQLiteSpy()
        {
            var assyPath = PexioSystem.GetProgramInfo(this).AssemblyPath;

            // The window's DataSource is passed as the command-line argument, so the tool opens
            // the same database this window uses.
            Process.Start(assyPath.Combine("SQLiteSpy.exe"), this.DataSource);
        }

        private void BtnApplicationLog_Click(object sender, RoutedEventArgs e)
        {
            this.OpenApplicationLogger();
        }

        [Conditional("DEBUG")]
        private void OpenApplicationLogger()
        {
            var assyPath = PexioSystem.GetProgramInfo(this).AssemblyPath;

            Process.Start(assyPath.Combine("ApplicationLogger.exe"),
                          this.GetDebugFilePath("PortalLog.txt"));
        }

        /// <summary>
        /// Checks the deployment directory first and then the log directory, and returns the first
        /// path that exists. Otherwise it falls back to the application-data directory.
        /// </summary>
        private string GetDebugFilePath(string fileName)
        {
            var deplDir = DeployEnvHelper.GetDeploymentDir();

            string filePath;

            // 展開先のログディレクトリにあれば、それを開く……
            filePath = deplDir.Combine(fileName);
            if (File.Exists(filePath))
            {
                return filePath;
            }

            // 展開元のログディレクトリにあれば、それを開く……
            filePath = DeployEnvHelper.GetLogDir().Combine(fileName);
            if (File.Exists(filePath))
            {
                return filePath;
            }

            // 登録ユーザのログディレクトリを開く。
            filePath = DeployEnvHelper.GetApplicationDataDir().Combine(fileName);
            // Unlike the two earlier candidates, this path is returned without an existence check.
            // For example, if PortalLog.txt is in neither earlier directory, the caller gets the
            // application-data path even when that file does not exist.
            return filePath;
        }

        private void BtnCrashReport_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseException();
        }

        [Conditional("DEBUG")]
        private void RaiseException()
        {
            // Nothing in this file catches this exception, so it leaves the crash-report click
            // handler unhandled.
            throw new InvalidOperationException();
        }

        private void BtnCommunicationLog_Click(object sender, RoutedEventArgs e)
        {
            this.OpenCommunicatorLogDialog();
        }

        [Conditional("DEBUG")]
        private void OpenCommunicatorLogDialog() =>
            Communicator.StartCommunicationLog(this.CommConfig);

        private void BtnForceGc_Click(object sender, RoutedEventArgs e)
        {
            this.ForceGC();
        }

        [Conditional("DEBUG")]
        private void ForceGC()
        {
            GC.Collect();
            // Waits for the finalizers queued by the collection just made. Objects freed by those
            // finalizers are reclaimed only by a later collection, which this method does not
            // start.
            GC.WaitForPendingFinalizers();
        }

        private void BtnTestData_Click(object sender, RoutedEventArgs e)
        {
            this.BuildTestData();
        }

        [Conditional("DEBUG")]
        private void BuildTestData()
        {
            WinPexio.Show(new TestDataWindow(new WindowPosition(this, WindowStartupLocation.CenterOwner)), WindowStartupLocation.CenterOwner);
        }

        private void BtnStatisticsChartTest_Click(object sender, RoutedEventArgs e)
        {
            this.TestStatisticsChart();
        }

        [Conditional("DEBUG")]
        private void TestStatisticsChart()
        {
            TestWindow.TestStatisticsChart(this);
            this.bvMain.SelectTab(this.tiStatistics);
        }

        private void BtnUploadFile_Click(object sender, RoutedEventArgs e)
        {
            this.TestUploadFile();
        }

        [Conditional("DEBUG")]
        private async void TestUploadFile()
        {
            await this.DoUploadFile();
        }

        private void BtnDownloadFile_Click(object sender, RoutedEventArgs e)
        {
            this.TestDownloadFile();
        }

        [Conditional("DEBUG")]
        private async void TestDownloadFile()
        {
            // Waits 3000 ms off the UI thread before the download starts, so the window stays
            // responsive during the delay.
            await JaldevoApp.Utils.Helpers.Task.Run(() => Thread.Sleep(3000));

            this.DoDownloadFile();
        }

        private void BtnNotification_Click(object sender, RoutedEventArgs e)
        {
            this.ShowNotification();
        }

        [Conditional("DEBUG")]
        private void ShowNotification()
        {
            // The notice has no icon, and its click action only shows an alert, so clicking it
            // tests the click path without opening a real window.
            JaldevoCore.Windows.NoticePopup.NoticeFormParameter parameter = new JaldevoCore.Windows.NoticePopup.NoticeFormParameter()
            {
                Caption = "通知拡張機能のテスト",
                Description = "クリックしてウインドウをテスト表示します",
                ClickAction = () =>
                {
                    WinPexio.Message.Alert("通知がクリックされました");
                },
                IconType = JaldevoCore.Enumerations.NoticePopupIconType.None
            };


            WinPexio.Notice.ShowNotice(parameter);
        }

        private void BtnRepeatWorkbookOpen_Click(object sender, RoutedEventArgs e)
        {
            this.ExecuteOpenWorkbookTimer();
        }

        [Conditional("DEBUG")]
        private void ExecuteOpenWorkbookTimer()
        {
            // Toggles the timer: one click starts it if it is not enabled, the next click stops
            // it. Each click shows an alert naming the new state.
            if (this.openWorkbookTimer.IsEnabled == false)
            {
                this.StartOpenWorkbookTimer();
                WinPexio.Message.Alert("Timerの更新を実行しています");
            }
            else
            {
                this.StopOpenWorkbookTimer();
                WinPexio.Message.Alert("Timerを停止しました");
            }
        }

        #endregion

        #region Main Page Event

        private void LoadMain()
        {
            //メインページはプロパティの為強制読み込み
            if (!IsMainPageLoaded)
                LoadMainPage();
        }

        #region ボタン押下イベント

        private void SpmcMain_OperationLinkClick(object sender, EventArgs e)
        {
            // Only the operation link passes a search step (Searched). The estimation and
            // statistics links pass null.
            this.LinkSearchTab(this.tiOperation, Types.StepType.Searched);
        }

        private void SpmcMain_EstimationLinkClick(object sender, EventArgs e)
        {
            this.LinkSearchTab(this.tiEstimation);
        }

        /// <summary>
        /// 指定したタブアイテムを表示し、そのタブで検索を実行（検索から見積Windowへのリンク用）
        /// </summary>
        private void LinkSearchTab(BackstageTabItem tabItem, Types.StepType? searchStep = null)
        {
            // The flag is raised before SelectTab, but the step is stored after it. Anything
            // reacting to the tab change inside SelectTab therefore sees isSearchLinking as true
            // while searchLinkStep still holds its previous value.
            this.isSearchLinking = true;   // リンク中を表すフラグをON
            this.bvMain.SelectTab(tabItem);
            this.searchLinkStep = searchStep;   // 検索ステップを保存
        }

        private void SpmcMain_MonitorLinkClick(object sender, EventArgs e)
        {
            this.ShowVesselMonitor();
        }

        private void SpmcMain_StatisticsLinkClick(object sender, EventArgs e)
        {
            this.LinkSearchTab(this.tiStatistics);
        }

        private void SpmcMain_OpenEstimation(EstimationSheetItem sheet)
        {
            this.OpenWorkbookWindow(sheet.Estimation.Id, sheet.Workbook.Id, Types.WorkbookOpenType.FromPortal);
        }

        private void SpmcMain_OpenOperation(OperationWorkbookItem workbook)
        {
            // No open type is given here, so OpenWorkbookWindow's default applies.
            // FpmcMain_OpenOperation passes FromPortal explicitly.
            this.OpenWorkbookWindow(workbookId: workbook.Workbook.ID.Value);
        }

        private void FpmcMain_NewBasicWorkbookClick(object sender, EventArgs e)
        {
            // The fourth argument chooses the sheet type. The basic workbook passes null, while
            // the voyage, cargo relet and time charter buttons below pass their own SheetType.
            this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, null, null);
        }

        private void FpmcMain_NewVoyageWorkbookClick(object sender, EventArgs e)
        {
            var sheetType = Types.SheetType.LongTermVoyageEstimation;

            this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, sheetType, null);
        }

        private void FpmcMain_NewCargoReletWorkbookClick(object sender, EventArgs e)
        {
            var sheetType = Types.SheetType.CargoRelet;

            this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, sheetType, null);
        }

        private void FpmcMain_NewTimeCharterWorkbookClick(object sender, EventArgs e)
        {
            var sheetType = Types.SheetType.TimeChalter;

            this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, sheetType, null);
        }

        private void FpmcMain_OpenEstimation(EstimationSheetItem sheet)
        {
            this.OpenWorkbookWindow(sheet.Estimation.Id, sheet.Workbook.Id, Types.WorkbookOpenType.FromPortal);
        }

        private void FpmcMain_OpenOperation(OperationWorkbookItem workbook)
        {
            this.OpenWorkbookWindow(workbook.Workbook.ID.Value, Types.WorkbookOpenType.FromPortal);
        }

        #endregion

        #endregion


        #region File Event

        /// <summary>
        /// Each string is tested in a fixed order: RDML, estimation, operation, link file. The
        /// first match handles it, and strings matching none are ignored. RDML paths are always
        /// processed. The other three are opened only when the CanOpenLinkedFile property is
        /// exactly true, so a missing, null or non-bool value skips them.
        /// </summary>
        public void HandleMessage(params string[] receivedStrings)
        {
            try
            {
                // ファイル名の拡張子判定
                foreach (string message in receivedStrings)
                {
                    if (this.IsRdmlFilePath(message)) { this.FromDistance(message); continue; }
                    if (this.IsEstimationFile(message))
                    {
                        if ((WinPexio.Properties["CanOpenLinkedFile"] as bool?) == true) { this.OpenEstimationFile(message); }
                        continue;
                    }
                    if (this.IsOperationFile(message))
                    {
                        if ((WinPexio.Properties["CanOpenLinkedFile"] as bool?) == true) { this.OpenOperationFile(message); }
                        continue;
                    }
                    if (this.IsMamdFile(message))
                    {
                        if ((WinPexio.Properties["CanOpenLinkedFile"] as bool?) == true) { this.OpenMamdFile(message); }
                        continue;
                    }
                }
            }
            finally
            {
                // Runs in finally, so it happens even if opening a file throws. OpenLinkedWindow
                // is called only when neither a workbook window nor an OE window is open.
                if (this.IsOpenedWorkbookWindow() == false)
                {
                    if (this.IsOpenedOeWindow() == false)
                        // ワークブックウインドウを開いていなければ現在パネルを見せる
                        this.OpenLinkedWindow();
                }

                // Restoring and activating happen only for a call with no strings. For example,
                // HandleMessage() un-minimizes the portal and brings it forward, while a call
                // carrying a file path leaves that to the window that opened.
                if (receivedStrings.Any() == false)
                {
                    // 最小化されていれば元に戻す
                    if (this.WindowState == WindowState.Minimized)
                    {
                        this.WindowState = WindowState.Normal;
                    }

                    // PortalWindow をアクティブにする
                    this.Activate();
                }
            }
        }
        #endregion


        #region RDML ファイルの処理

        /// <summary>
        /// The extension comparison ignores case, so both "a.rdml" and "A.RDML" match.
        /// </summary>
        private bool IsRdmlFilePath(string filePath) =>
            (filePath.IsNullOrEmptyString() == false)
            && Path.GetExtension(filePath).EqualsWithIgnoreCase(".rdml");

        /// <summary>
        /// RDML ファイルの内容を展開して、開いているウインドウの RDML 項目に反映させる。
        /// </summary>
        private void FromDistance(string filePath)
        {
            var hasTarget = WinPexio.Properties.TryGetValue("RdmlTargetWindow", out var target);
            // The stored target is cleared before it is used, so each value placed in
            // RdmlTargetWindow is consumed at most once.
            WinPexio.Properties["RdmlTargetWindow"] = null;

            // The target counts only if it is a loaded BaseWindow. Once it qualifies, it is marked
            // executing and the method returns whatever its type is. A window that is neither a
            // workbook able to load RDML nor a TimeCharterOutPortWindow receives no data.
            if (hasTarget && target is BaseWindow window && window.IsLoaded)
            {
                BaseWindow.SetExecuting(window, true);

                if (window is IWorkbookWindow workbook && workbook.CanLoadRdmlFile())
                {
                    workbook.LoadRdmlFile(filePath);
                    return;
                }

                if (window is TimeCharterOutPortWindow timeCharter)
                {
                    timeCharter.FromDistance(filePath);
                }

                return;
            }

            // With no usable target, a new basic workbook is opened. The callback loads the RDML
            // file into the window that raises it, and only if that window is an IWorkbookWindow.
            this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, null,
                (sender, e) => (sender as IWorkbookWindow)?.LoadRdmlFile(filePath));
        }
        #endregion

        #region Estimation ファイルの処理

        private bool IsEstimationFile(string path) =>
            path.IsNullOrEmptyString() == false && TExcelTemplates.IsEstimationFilePath(path);

        private void OpenEstimationFile(string path)
        {
            // The executing flag is raised only if it is not already set. The operation and
            // link-file handlers below follow the same rule.
            if (BaseWindow.IsExecuting(this) == false) { BaseWindow.SetExecuting(this, true); }

            // Despite the variable's name, this holds the int id that the view model derives from
            // the path, and it is passed as estimationId.
            var wnd = this.GetEstimationWorkbookId(path: path);

            this.OpenWorkbookWindow(estimationId: wnd);
        }

        private int GetEstimationWorkbookId(string path)
        {
            return this.fileBaseMainViewModel.GetEstimationWorkbookId(path: path);
        }
        #endregion

        #region Operation ファイルの処理

        private bool IsOperationFile(string path) =>
            path.IsNullOrEmptyString() == false && TExcelTemplates.IsOperationFilePath(path);

        private void OpenOperationFile(string path)
        {
            if (BaseWindow.IsExecuting(this) == false) { BaseWindow.SetExecuting(this, true); }

            // In promotion mode the method switches to the promotion tab and alerts, without
            // looking up a workbook for the path.
            if ((WinPexio.Properties["IsOperationPromotion"] as bool?) == true)
            {
                this.bvMain.SelectTab(this.tiOperationPromotion);
                WinPexio.Message.Alert("オペレーション機能はご利用いただけません");
                return;
            }

            var workbookId = this.GetOperationWorkbookId(path: path);

            // A null id from the view model means no workbook was found for the path. The error
            // message then names that path.
            if (workbookId.HasValue)
            {
                this.OpenWorkbookWindow(workbookId: workbookId.Value);
                return;
            }

            WinPexio.Message.Error(string.Format("オペから排他情報が取れませんでした。{0}", path), "Operation", "Error");
        }

        private int? GetOperationWorkbookId(string path)
        {
            return this.fileBaseMainViewModel.GetOperationWorkbookId(path: path);
        }
        #endregion

        #region Mamd ファイルの処理

        private bool IsMamdFile(string path) =>
            path.IsNullOrEmptyString() == false && DataLinkHelper.IsLinkFile(path);

        private void OpenMamdFile(string path)
        {
            if (BaseWindow.IsExecuting(this) == false) { BaseWindow.SetExecuting(this, true); }

            // IsLinkFile(path) true の時のみ読み込む。
            var linkData = DataLinkHelper.ReadLinkFile(path);

            // NewBasicWorkbookClick returns the new window, and the link data is handed to it
            // directly. The RDML path instead hands its file over through a callback.
            var wnd = this.NewBasicWorkbookClick(null, null, Types.WorkbookOpenType.FromPortal, null, null);

            wnd.FromMamd(linkData);
        }
        #endregion

        #region 機械系の試験

        private void TiMonitor_Click(object sender, EventArgs e)
        {
            this.ShowVesselMonitor();
        }

        /// <summary>船舶モニター画面を起動する</summary>
        public void ShowVesselMonitor(
            Window pivotWindow = null
          , int? monitorId = null
          , MonitorStep? step = null
          , int? reportId = null
        )
        {
            throw new InvalidOperationException("PXV5.2.0 以降船舶モニタはFleetで実装");
        }

        /// <summary>船舶モニターウィンドウを取得する</summary>
        /// <returns>船舶モニターウィンドウ</returns>
        private BaseWindow GetMonitorWindow() => null;

        /// <summary>AisSearchDialog を作る</summary>
        public AisSearchDialog CreateAisSearchDialog(Window pivotWindow, bool showReport, string vesselName, bool showButton)
        {
            throw new InvalidOperationException("PXV5.2.0 以降船舶モニタはFleetで実装");
        }

        private void TiVesselMonitor_Click(object sender, EventArgs e)
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Each access fetches the manager again from BaseMainpageContainer, so this property holds
        /// no reference of its own.
        /// </summary>
        private NoticeManager NoticeManager => BaseMainpageContainer.GetNoticeManager();

        #endregion

        #region 通知拡張機能

        private void BtnNoticeAlarm_Click(object sender, RoutedEventArgs e)
        {
            // This window is passed as both arguments to ShowNoticeAlarm.
            NoticeAlarm.ShowNoticeAlarm(this, this);
        }

        /// <summary>
        /// 通知拡張機能の初期化
        /// </summary>
        public void InitializeNoticeManager()
        {
            // NoticeReceived is subscribed before InitializeNoticeParameter runs, so any notice
            // delivered during initialization already has a handler. Each call to this method adds
            // both handlers again.
            base.GetClientService().NoticeReceived += this.NoticeReceived;
            base.GetClientService().InitializeNoticeParameter();
            // A page that refreshes asks for the notices again: they are read from the store and delivered the same way.
            this.NoticeManager.NoticesInvalidated += (s, e) => { this.NoticeViewModel.Reload(); this.GetClientService().InitializeNoticeParameter(); };
        }
        #endregion
    }
}
