/*
 * This partial PortalWindow code saves list layouts and sizes the backstage menu items. It also
 * finds other open windows and builds the estimation list tab and its workbooks. It handles
 * information-tab actions that reload settings, find a server, reconnect, log in or log out. Menu
 * sizing runs on both window resizes and backstage item visibility changes, sharing the window's
 * ActualWidth among the visible items. The static lookup helpers all filter the result of
 * GetWindows by type, so the workbook limit check and the open-window checks read the same source.
 * Server actions reload settings through TisSettingsReloader before reconnecting, then read
 * TisMode from the connect form to judge the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Ribbon;
using Microsoft.Win32;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Portal.Statistics;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Windows
{
	/// <summary>
	/// ポータル画面
	/// </summary>
	public partial class PortalWindow : BaseWindow
    {
		/// <summary>
		/// Every call is null-conditional, so a control that has not been created yet is skipped
		/// instead of throwing. One example is the estimation list before GetEstimationListControl
		/// first runs.
		/// </summary>
		private void SaveGridControlLayout()
        {
            // サーバーベースポータル
            this.spmcMain?.SaveGridControlLayout();
            // ファイルベースポータル
            this.fpmcMain?.SaveGridControlLayout();
            // 船費予定表 船費管理表
            this.elcEstimationList?.SaveLayout();
            // 案件管理
            this.olcOperationList?.SaveLayout();
            // 船舶管理
            this.vlcVesselList?.SaveLayout();
            // 積荷管理
            this.clcCargoList?.SaveLayout();
            // 取引先管理
            this.alcAccountList?.SaveLayout();
            // 契約管理
            this.clcContractList?.SaveLayout();
            // 地区別日数管理
            this.plcPortDaList?.SaveLayout();
            // 統計
            this.scStatisticsControl?.SaveLayout();
            // 案件バランス
            this.blcBalanceList?.SaveLayout();
        }

        /// <summary>
        /// サイズ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WPortal_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Item widths depend on ActualWidth, so they are recomputed whenever the window size
            // changes.
            ResizeMenuItems();
        }

        /// <summary>
        /// メニュー選択グループアイテム表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackstageItem_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Showing or hiding an item changes how many visible items share the width, so the
            // same recalculation is needed here.
            ResizeMenuItems();
        }

        /// <summary>
        /// メニュー項目のサイズを変更する
        /// </summary>
        private void ResizeMenuItems()
        {
            // 表示中のメニュー項目を取得する
            var list = this.bvMain.Items.Where(item => item.Visibility == Visibility.Visible);
            // Only grid backstage items are resized below, but the width is divided by the count
            // of every visible item in list, so visible non-grid items still take a share.
            var menus = list.Where(IsGridBackstageItem);

            // メニュー項目の配置幅（メニュー項目の最大幅）を求める
            double width = this.ActualWidth / (list.Count() + 1);

            // 選択時のメニュー表示を変える
            var HideBackButtonMargin = width <= 24.0;

            // In narrow mode (width at or below 24, e.g. ActualWidth 120 with 4 visible items
            // gives 24), the selected-menu block is left-aligned and shifted by a 26 left margin;
            // otherwise it is centred with a 2 margin.
            this.tbToolsSelectedMenu.HorizontalAlignment = (HideBackButtonMargin ? HorizontalAlignment.Left : HorizontalAlignment.Center);
            this.tbToolsSelectedMenu.Margin = (HideBackButtonMargin ? new Thickness(26.0, 2.0, 2.0, 25.0) : new Thickness(2.0, 2.0, 2.0, 25.0));
            // メニュー項目を設定する
            foreach (var item in menus)
            {
                // 最小幅以下なら最小幅で描画
                if (width <= item.MinWidth)
                {
                    // The width is clamped to the item's own MinWidth and MaxWidth. Example: with
                    // width 200, MinWidth 50 and MaxWidth 150, the item gets 150.
                    item.Width = item.MinWidth;
                }
                // 最大幅以上なら最大幅で描画
                else if (item.MaxWidth <= width)
                {
                    item.Width = item.MaxWidth;
                }
                // それ以外は、配置幅で描画
                else 
                {
                    item.Width = width;
                }

				// メニュー項目内の配置方向別ボタンの表示を切り替える
				if (item is BackstageItem bItem)
                {
					// 構成情報から最小化、最大化アイコンの抜粋を行う
					if (bItem.Content is Grid grid)
					{
						// Only FrameworkElement children are kept, because Tag is read from them
						// to find the orientation buttons.
						System.Collections.Generic.IEnumerable<FrameworkElement> buttons =
							grid.Children.Cast<UIElement>()
							.Where(i => i is FrameworkElement)
							.Cast<FrameworkElement>();

						// A child matches only when its Tag holds a boxed Orientation of that
						// value; other Tag values give null and are skipped. The first match is
						// used.
						FrameworkElement innerButtonH =
							buttons.FirstOrDefault(i => (i.Tag as System.Windows.Controls.Orientation?) == System.Windows.Controls.Orientation.Horizontal);
						FrameworkElement innerButtonV =
							buttons.FirstOrDefault(i => (i.Tag as System.Windows.Controls.Orientation?) == System.Windows.Controls.Orientation.Vertical);

						// 配置方向が一致する場合は可視設定
						if (innerButtonH != null)
						{
							// The horizontal button shows only in narrow mode and the vertical
							// button only outside it, so at most one of the pair is visible at a
							// time.
							innerButtonH.Visibility = (HideBackButtonMargin ? Visibility.Visible : Visibility.Collapsed);
						}
						if (innerButtonV != null)
						{
							innerButtonV.Visibility = (HideBackButtonMargin ? Visibility.Collapsed : Visibility.Visible);
						}
					}
                }
            }
        }

        /// <summary>
        /// 隠し戻るボタン（白抜き文字の部分）をクリックしたイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントを送信したオブジェクト。</param>
        /// <param name="e">発生したイベントのデータ。</param>
        private void GHideBackButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Failures are logged and swallowed, so a click that cannot return to the previous
                // tab leaves the backstage as it is.
                InstallationUtility.ReturnToPreBackStageTab(this);
            }
            catch (Exception ex)
            {
                Logging.OperationHandledException(ex, "エラー", "隠し戻るボタンエラー");
            }
        }

        /// <summary>
        /// ポータル画面を表示する
        /// </summary>
        public void ShowAndActivatePortalWindow()
        {
            // Show is called only for a hidden window, but Activate runs every time so an already
            // visible window is brought to the front.
            if (!this.IsVisible)
            {
                this.Show();
            }
            this.Activate();
        }

        /// <summary>
        /// ポータル画面のインスタンスを解決する
        /// </summary>
        /// <returns>ポータル画面</returns>
        public static PortalWindow GetWindow()
        {
            // Returns null when no PortalWindow is among the windows returned by
            // GetWindows(false).
            return GetWindows(false).OfType<PortalWindow>().FirstOrDefault();
        }

        /// <summary>
        /// ポータルリスト画面一覧のインスタンスを解決する
        /// </summary>
        /// <param name="IsOpenedOnly"></param>
        /// <returns></returns>
        public static IEnumerable<IPortalListItemWindow> GetPortalListItemWindows(bool IsOpenedOnly = false)
        {
            return GetWindows(IsOpenedOnly).OfType<IPortalListItemWindow>();
        }

        /// <summary>
        /// ワークブック画面一覧のインスタンスを解決する
        /// </summary>
        public static IEnumerable<IWorkbookWindow> GetWorkbookWindows(bool IsOpenedOnly = false)
        {
            return GetWindows(IsOpenedOnly).OfType<IWorkbookWindow>();
        }

        /// <summary>
        /// ワークブック画面の最大数に達しているか確認します。
        /// 達している場合はTrue、達していない場合はFalseを返却します。
        /// </summary>
        /// <returns></returns>
        public bool IsMaxWorkbookWindowCount()
        {
            // Counts all workbook windows from GetWindows(false), not only opened ones. Example:
            // 15 windows gives false and 16 gives true.
            return GetWorkbookWindows().Count() >= 16;
        }

        /// <summary>
        /// ワークブック画面が開かれているか確認します。
        /// 開かれていたらTrue、開かれていない場合はFalseを返却します。
        /// </summary>
        /// <returns></returns>
        public bool IsAnyWorkbookWindow()
        {
            return GetWorkbookWindows().Any();
        }

        /// <summary>
        /// ポータルリスト画面が開かれているか確認します。
        /// 開かれていたらTrue、開かれていない場合はFalseを返却します。
        /// </summary>
        /// <returns></returns>
        public bool IsAnyPortalListItemWindow()
        {
            return GetPortalListItemWindows().Any();
        }

        /// <summary>
        /// T/Cをインストールしたときの動作
        /// </summary>
        public void InstallDistance()
        {
            // インストールファイルのパスを取得する
            string zipPath = TramperLocalDataStorage.GetWriteFilePath(Controls.Portal.Constants.EstimationInstallFileName, false);
            try
            {
                string rootPath = TramperLocalDataStorage.GetLocalAppDataDesktopFolder("data");
                // The wait cursor is set inside the outer try, so it is never set when resolving
                // rootPath throws.
                Mouse.OverrideCursor = Cursors.Wait;
                try
                {
                    // Postprocessing runs only after InstallZipFile returns without throwing. Both
                    // steps use the same zipPath.
                    Jaldevo.Tramper.Commons.DisassembleUtility.Create(LoginUtility.CurrentUser).InstallZipFile(rootPath, zipPath, null, null);
                    Jaldevo.Tramper.Commons.PostProcessEstimationDistanceInstallUtility.INSTANCE.Postprocessing(zipPath);
                }
                finally
                {
                    // The cursor is restored before the outer catch runs, so it is already reset
                    // while the zip is deleted.
                    Mouse.OverrideCursor = null;
                }
            }
            catch
            {
                try
                {
                    // On any failure, including the rootPath lookup, the install zip is deleted. A
                    // failed delete is only logged, so the original exception still reaches the
                    // caller.
                    Jaldevo.Tramper.Commons.DisassembleUtility.DeleteInstallZipFile(zipPath);
                }
                catch(Exception ex)
                {
                    Logging.OperationHandledException(ex, "エラー", "ファイルの削除に失敗しました");
                }
                // A bare throw rethrows the original install exception with its stack.
                throw;
            }
        }

        /// <summary>
        /// 船費予定表画面を解決する
        /// </summary>
        /// <returns>船費予定表画面</returns>
        private EstimationListControl GetEstimationListControl()
        {
            // 初回のみ船費予定表画面の作成と設定を行う
            if (this.elcEstimationList == null)
            {
                // The null check means the control is built, sized and subscribed to
                // ChangeRootFolderClick only once, so the handler is never attached twice.
                this.elcEstimationList = new EstimationListControl();
                this.elcEstimationList.MinHeight = 20.0;
                this.elcEstimationList.ChangeRootFolderClick += ElcEstimationList_ChangeRootFolderClick;
                this.elcEstimationList.InitializeViewModel(this.estimationListViewModel);
                this.elcEstimationList.Margin = new Thickness(12.0);
                // The control becomes visible only once it is placed as the estimation tab's
                // content.
                this.tiEstimation.Content = this.elcEstimationList;
            }
            return this.elcEstimationList;
        }

        /// <summary>
        /// 船費予定表ワークブックを開きます。
        /// </summary>
        /// <param name="workbookId">WorkbookのID</param>
        /// <param name="sheetId">Worksheetのid</param>
        /// <param name="openType">オープンタイプ</param>
        /// <returns>ワークブック画面</returns>
        private Estimation.WorkbookWindow OpenEstimationWorkbook(int? workbookId, int? sheetId, WorkbookOpenType? openType = null)
        {
            // This window is passed as the owner. Workbook selection and opening are handled by
            // EstimationWindowUtility.
            return EstimationWindowUtility.OpenEstimationWorkbook(workbookId, sheetId, this, openType);
        }

        /// <summary>
        /// 船費予定表ワークブックを作成します。
        /// </summary>
        /// <param name="workbookId">WorkbookのID</param>
        /// <param name="sheetId">Worksheetのid</param>
        /// <param name="openType">オープンタイプ</param>
        /// <param name="createType">作成タイプ</param>
        /// <param name="shown">オープン処理後に呼ばれる処理</param>
        /// <returns>ワークブック画面</returns>
        private Estimation.WorkbookWindow CreateEstimationWorkbook(int? workbookId, int? sheetId, 
            WorkbookOpenType? openType, SheetType? createType = null, EventHandler shown = null)
        {
            // The shown handler is forwarded unchanged so the caller can act after the workbook
            // has opened.
            return EstimationWindowUtility.CreateEstimationWorkbook(
                workbookId, sheetId, this, openType, createType, shown);
        }

        /// <summary>
        /// ユーザ行列がなければ作成します。
        /// </summary>
        private void TryCreateWorkbookIndexForNewUser()
        {
            // CreateSubKey opens the roaming key or creates it if absent. The using block disposes
            // it on every path, including the early return.
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(ConnectForm.GetRoamingKey()))
            {
                // Once the flag is set, the prompt is never shown again for this user's registry.
                if (regKey.AlreadyCreateEstimationIndex())
                {
                    return;
                }

                string userName = this.GetConnectForm().GetLoginId();
                // Only a "Yes" answer creates the index and switches to the estimation tab. Any
                // other answer still sets the flag below, so the user is asked only once.
                if (this.ShowMessageBox("MessageBox.ExistingEstimationIndex", "Confirm", userName) == "Yes")
                {
                    this.CreateEstimationWorkbookIndex();

                    this.bvMain.SelectedTab = this.tiEstimation;
                }
                regKey.SetEstimationIndex(true);
            }
        }

        /// <summary>
        /// 船費予定表行列ファイルを作成します。
        /// </summary>
        private void CreateEstimationWorkbookIndex()
        {
            // The list is reset before the index is created, so entries from before the rebuild
            // are cleared first.
            this.estimationListViewModel.ResetEstimationList();
            this.estimationListViewModel.CreateEstimationIndex();
        }

        /// <summary>
        /// 船費予定表　計算ファイル格納場所変更ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElcEstimationList_ChangeRootFolderClick(object sender, EventArgs e)
        {
            // The root-folder dialog is owned by the information control, so the estimation list's
            // button forwards to it.
            icInformationControl.ShowEstimationRootFolderDialog();
        }

        /// <summary>
        /// 船費予定表タブを表示する
        /// </summary>
        public void ActivateEstimationList()
        {
            ShowAndActivatePortalWindow();
            // The portal is shown and activated first, so the tab switch takes effect in a visible
            // window.
            this.bvMain.SelectedTab = this.tiEstimation;
        }

        /// <summary>
        /// 船費予定表画面一覧のインスタンスを解決する
        /// </summary>
        public static IEnumerable<Estimation.WorkbookWindow> GetEstimationWindows(bool isOpenedOnly = false)
        {
            return GetWindows(isOpenedOnly).OfType<Estimation.WorkbookWindow>();
        }

        /// <summary>
        /// 船費予定表画面のインスタンスを解決する
        /// </summary>
        public static Estimation.WorkbookWindow GetEstimationWindow(int workbookId, bool isOpenedOnly = false)
        {
            // Returns the first window whose WorkbookId matches, or null when none does.
            return PortalWindow.GetEstimationWindows(isOpenedOnly)
                .FirstOrDefault(w => w.WorkbookId == workbookId);
        }

        /// <summary>
        /// A DataContext of another type makes this cast throw InvalidCastException; a null
        /// DataContext yields null.
        /// </summary>
        public InformationVM InformationViewModel => (InformationVM)this.icInformationControl.DataContext;

        /// <summary>
        /// TISの情報を強制的に再読み込みします。<br/>
        /// ユーザー設定・ユーザー認証情報・ワークブックの一覧・パスの情報を更新します。
        /// </summary>
        private void ReloadTis()
        {
            try
            {
                TisSettingsReloader.reloadTis(this);
            }
            catch
            {
                // On failure the information tab is selected and the window activated before the
                // exception is rethrown to the caller.
                this.bvMain.SelectedTab = this.tiInformation;
                this.Activate();
                throw;
            }
        }

        /// <summary>
        /// [ポータル:TIS接続]ボタンをクリックした時の動作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">エイベント</param>
        private void IcInformationControl_ConnectClick(object sender, EventArgs e)
        {
            // Settings are reloaded first, and any exception from the reload reaches the caller.
            // The reconnect below is skipped in TisDbOnlyServerMaster mode.
            TisSettingsReloader.reloadTis(this);

            // 業務支援サーバー専用以外の場合は、再接続する
            if (this.GetConnectForm().TisMode != TisMode.TisDbOnlyServerMaster)
            {
                InstallationUtility.ReconnectSdbsService(this);

                // 接続できなかった場合は、メッセージを表示する
                if (this.GetConnectForm().TisMode == TisMode.None || this.GetConnectForm().TisMode == TisMode.Disconnected)
                {
                    // TisMode is read again after the reconnect. None or Disconnected means the
                    // reconnect failed, and the user is told.
                    this.ShowMessage("TISに接続できませんでした");
                }
            }
        }

        /// <summary>
        /// 検索条件を解除する
        /// </summary>
        private void ClearSearchOption()
        {
            // The search options of every list view model held by this window are cleared, so all
            // tabs return to their unfiltered state together.
            this.estimationListViewModel.ClearSearchOption();

            this.statisticsViewModel.ClearSearchOption();
            this.serverBaseMainViewModel.ClearSearchOption();
            this.accountListViewModel.ClearSearchOption();
            this.operationListViewModel.ClearSearchOption();
            this.contractListViewModel.ClearSearchOption();
            this.vesselListViewModel.ClearSearchOption();
            this.portDaListViewModel.ClearSearchOption();
            this.cargoListViewModel.ClearSearchOption();
			this.balancingListViewModel.ClearSearchOption();
        }

        /// <summary>
        /// [ポータル:清掃]ボタンをクリックした時の動作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">エイベント</param>
        private void IcInformationControl_ResetCacheFileClick(object sender, EventArgs e)
        {
            // When IsPortalAll is true the cleanup is refused and nothing is reset.
            if (LoginUtility.IsPortalAll(this))
            {
                this.ShowMessage("この操作は実行できません");
                return;
            }

            string locationText = "通常";
            object isAdministrator = Application.Current.TryFindResource("IsAdministratorMode");
            // The suffix is added only when the IsAdministratorMode resource exists and is a boxed
            // true. A missing or non-bool resource leaves the base text.
            if (isAdministrator is bool && (bool)isAdministrator)
            {
                locationText += "時";
            }
            if (this.ShowConfirmMessage("{0}：管理者権限の清掃をしますか？", locationText))
            {
                // The cache files are reset only after the user confirms.
                this.GetConnectForm().ResetCacheFile();
            }
        }

        /// <summary>
        /// ワークブックの集合を作ります。<br/>
        /// 設定が有効な場合は、サーバーにある集合も作ります。
        /// </summary>
        private void CreateWorkbookIndex()
        {
            this.CreateEstimationWorkbookIndex();

            object useServerIndex = Application.Current.TryFindResource("UseServerWorkbookIndex");
            // The server index is created only when UseServerWorkbookIndex is a boxed true, and
            // always after the local estimation index.
            if (useServerIndex is bool && (bool)useServerIndex)
            {
                this.CreateServerWorkbookIndex();
            }
        }

        /// <summary>
        /// TISにログアウトします。
        /// </summary>
        public void LogoutTis()
        {
            try
            {
                // Logout is attempted only when already logged in. Any exception is written to the
                // error log and not rethrown.
                if (this.GetConnectForm().IsSdbsLogin())
                {
                    this.GetConnectForm().LogoutTis();
                }
            }
            catch (Exception ex)
            {
                Logging.WriteErrorLog("TISログアウト処理に失敗したので、アプリケーションを終了します", ex, "エラー", "TISログアウト");
            }
        }

        /// <summary>
        /// TISにTISログインします。
        /// </summary>
        private void LoginTis()
        {
            var connectForm = this.GetConnectForm();
            if (connectForm.IsSdbsLogin())
            {
                // The user ids are compared only when already logged in and either IsPortalAll is
                // true or a login account exists.
                bool isWithOutLocal = LoginUtility.IsPortalAll(this);
                if (isWithOutLocal || this.GetLoginAccount() != null)
                {
                    // ログイン中のユーザーが異なる場合は、ログアウトする
                    if (connectForm.SdbsUserId != connectForm.TisUserId)
                    {
                        // On a mismatch the current session is logged out and the exception stops
                        // the method, so LoginToSdbs is not reached.
                        connectForm.LogoutSdbs();
                        throw new InvalidOperationException("TISのログインユーザーが一致しません");
                    }
                }
            }

            // In every other case LoginToSdbs is called, including when a session with a matching
            // user already exists.
            connectForm.LoginToSdbs();
        }

        /// <summary>
        /// 情報タブを表示する
        /// </summary>
        public void ShowInformationTab()
        {
            ShowAndActivatePortalWindow();
            this.bvMain.SelectedTab = this.tiInformation;
        }

        /// <summary>
        /// [ポータル:サーバー検索]ボタンをクリックした時の動作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">エイベント</param>
        private void IcInformationControl_FindServerClick(object sender, EventArgs e)
        {
            // The searching state is set before FindServer runs so the UI reflects the search
            // while it is in progress.
            this.SetSearchingState(true, false);
            try
            {
                (string, int) server = this.FindServer();

                // 見つかったサーバーの情報を設定する
                this.GetConnectForm().ServerAddress = server.Item1;
                // The address and port are stored before the reload and reconnect, so both use the
                // newly found server.
                this.GetConnectForm().ServerPort = server.Item2;

                TisSettingsReloader.reloadTis(this);
                InstallationUtility.ReconnectSdbsService(this);

                this.ShowMessage("サーバーの設定を更新しました");
            }
            finally
            {
                // The finally block clears the searching state even when FindServer or the
                // reconnect throws; in that case the success message is not shown.
                this.SetSearchingState(false, true);
            }
        }
    }
}
