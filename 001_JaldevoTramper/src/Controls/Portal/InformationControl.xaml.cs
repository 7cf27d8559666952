/*
 * A WPF user control for the connection and information panel. It shows the program version and
 * lets the user choose a connection mode: a local estimation/operation folder pair, a personal .db
 * file, a server host, or a cloud PIN. It checks the input for the chosen mode and then raises
 * events such as ConnectClick, UpdateEvent and SignOutClick, so the hosting code does the actual
 * work. Enter and Ctrl+Enter move focus between the editors. After any action that can change a
 * folder path, the folder editors are re-checked and highlighted if they hold invalid characters.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static Jaldevo.Common.WCF.Balancing.NisLauncher;
using WindowsOpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for InformationControl.xaml
    /// </summary>
    public partial class InformationControl : UserControl
    {
        /// <summary>
        /// Raised after the input for the clicked connect button passes CheckConnectionPath. Also
        /// raised directly after a .db file or root folder is picked, so choosing a location
        /// triggers a connection attempt at once.
        /// </summary>
        public event EventHandler ConnectClick;
        public event EventHandler UpdateEvent;
        public event EventHandler ResetCacheFileClick;
        public event EventHandler FileIndexingClick;
        public event EventHandler FindServerClick;
        public event EventHandler SignOutClick;

        /// <summary>
        /// Assigned in UserControl_Loaded. It stays null until the control has loaded.
        /// </summary>
        public string EulaPath { get; set; }

        /// <summary>
        /// Created with the control and set as its data context in the constructor. Refresh reaches
        /// the view model only through this instance.
        /// </summary>
        readonly InformationVM viewModel = new InformationVM();

        public InformationControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the named XAML elements exist before bindings
            // resolve against the view model.
            Utils.SetDataContext(this, viewModel);
        }

        private async void BtnMyAccount_Click(object sender, RoutedEventArgs e)
        {
            // The launcher path is looked up on a thread-pool thread so the UI does not block.
            // Process.Start runs after the await, back on the calling context.
            var AddOfficePath = await Task.Run(() => AppAppLauncher.GetAppPath());

            Process.Start(AddOfficePath);
        }

        private async void BtnPurchase_Click(object sender, RoutedEventArgs e)
        {
            var AddOfficePath = await Task.Run(() => AppAppLauncher.GetPurchaseAppPath());

            Process.Start(AddOfficePath);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Resolves a file name next to the running executable instead of the current working
            // directory, so the path holds however the program was started.
            EulaPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EULA_FILE_NAME");
            var builder = new string[]
            {
                "버전 : ",
                Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                "(",
                GlobalShared.DisplayVersion,
                ")"
            };
            lbVersion.Text = string.Concat(builder);
        }

        private void BtnEndUserLicenseAgreement_Click(object sender, RoutedEventArgs e)
        {
            Helpers.FileHelper.RunFile(EulaPath);
        }

        public void Refresh()
        {
            // Passes null as the command parameter. This call is the public route for the host to
            // make the view model reload.
            viewModel.RefreshCommand(null);
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Forwards the original RoutedEventArgs. Most other events here send
            // GlobalShared.EmptyArgs instead.
            UpdateEvent?.Invoke(this, e);
        }

        private void BtnOpenSourceLicense_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenSourceDialog();
            // Gives the dialog the containing window as owner so it stays modal over it.
            dialog.SetOwner(this.GetParentWindow());
            dialog.ShowDialog();
        }

        private void ConnectButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Throws ValidationException when the clicked mode's input is unusable, which
                // skips raising ConnectClick. The exception still propagates to the caller.
                CheckConnectionPath(sender);
                ConnectClick?.Invoke(this, GlobalShared.EmptyArgs);
            }
            finally
            {
                // Sits in finally so the invalid-path highlight is refreshed whether validation
                // passed, failed, or the connect handler threw.
                RefreshFolderPathEditBackground(beEstimationFolder);
                RefreshFolderPathEditBackground(beOperationFolder);
            }
        }

        /// <summary>
        /// 입력된 데이타 경로가 존재하는지 확인한다.
        /// 올바른 경로가 설정된 연결모드의 버튼인 bLocalConnect,bPersonalConnect,bCloudConnect 버튼 유효성 체크함.
        /// 존재하지 않으면 Exception을 호출하여 실제 연결을 시도하러 가지 못하도록 한다.
        /// </summary>
        private void CheckConnectionPath(object sender)
        {
            // The sender decides which inputs are checked. A sender that matches none of the four
            // buttons passes without any check.
            if (sender == bLocalConnect)
            {
                // An empty estimation folder is allowed here. Only a non-empty path that
                // EnsureEditDataPath rejects fails.
                if (beEstimationFolder.IsEditValueNotEmpty())
                    if (GlobalShared.EnsureEditDataPath(beEstimationFolder.EditValue as string) == false)
                        throw new ValidationException("견적관리데이타 경로가 존재하지 않습니다. 입력된 경로를 확인해 주시기 바랍니다.");

                // The operation folder is not checked at all when IsNetworkShareFolder reports it
                // as a network share.
                if (GlobalShared.IsNetworkShareFolder(beOperationFolder) == false)
                    if (beOperationFolder.IsEditValueNotEmpty())
                        if (GlobalShared.EnsureEditDataPath(beOperationFolder.EditValue as string) == false)
                            throw new ValidationException("실제관리데이타 경로가 존재하지 않습니다. 입력된 경로를 확인해 주시기 바랍니다.");
            }
            else if (sender == bPersonalConnect)
            {
                // Only presence is checked for the .db path. The file need not exist, consistent
                // with the open dialog allowing new names.
                if (beDBFile.IsEditValueNotEmpty() == false)
                    throw new ValidationException("개인관리 데이타 경로가 입력되지 않았습니다. 경로를 입력해 주시기 바랍니다.");
            }
            else if (sender == bServerConnect)
            {
                if (teTISHost.IsEditValueNotEmpty() == false || IPAddress.TryParse(teTISHost.EditValue as string, out IPAddress host) == false &&
                    Uri.TryCreate(teTISHost.EditValue as string, UriKind.Absolute, out Uri domain) == false)
                    throw new ValidationException("입력된 서버 주소가 IP 주소나 URL 이 아닙니다. 확인 바랍니다.");
            }
            else if (sender == bCloudConnect)
            {
                // Only the presence of a PIN is checked, not its format.
                if (teCloudPinCode.IsEditValueNotEmpty() == false)
                    throw new ValidationException("입력된 PIN번호가 없습니다. 확인 바랍니다.");
            }
        }

        private void OpenDBFile_Click(object sender, RoutedEventArgs e)
        {
            // Existence checks are off so the user can type a new file name. The current value
            // seeds the dialog only when it is non-empty.
            var diag = new WindowsOpenFileDialog()
            {
                FileName = beDBFile.IsEditValueNotEmpty() ? beDBFile.GetEditValue<string>() : null,
                Filter = "데이타 파일(*.db)|*.db|모든 파일(*.*)|*.*",
                CheckFileExists = false,
                CheckPathExists = false
            };
            if (diag.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                beDBFile.TrySetEditValue(diag.FileName);
                // Raised only on OK. Cancelling leaves both the editor and the connection
                // unchanged.
                ConnectClick?.Invoke(this, GlobalShared.EmptyArgs);
            }
        }

        private void BtnSelectEstimationFolder_Click(object sender, RoutedEventArgs e)
        {
            ChangeEstimationRootFolder();
        }

        private void BtnSelectOperationFolder_Click(object sender, RoutedEventArgs e)
        {
            ChangeOperationRootFolder();
        }

        public void ChangeEstimationRootFolder()
        {
            try
            {
                // The finally block refreshes the highlight even if the folder picker or the
                // connect handler throws.
                ChangeRootFolder(beEstimationFolder);
            }
            finally
            {
                RefreshFolderPathEditBackground(beEstimationFolder);
            }
        }

        public void ChangeOperationRootFolder()
        {
            try
            {
                ChangeRootFolder(beOperationFolder);
            }
            finally
            {
                RefreshFolderPathEditBackground(beOperationFolder);
            }
        }

        private void ChangeRootFolder(ButtonEdit editor)
        {
            // The current editor value is passed as the starting folder. A null result is treated
            // as cancel and changes nothing.
            string path = ShellUtils.GetExplorerFolderPath("관리 데이타를 보존할 폴더를 선택해 주시기 바랍니다.", editor.GetEditValue<string>());
            if (path != null)
            {
                editor.TrySetEditValue(path);
                ConnectClick?.Invoke(this, GlobalShared.EmptyArgs);
            }
        }

        private void BtnResetCacheFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both folder editors are refreshed afterward, since the reset handler may have
                // changed their paths.
                ResetCacheFileClick?.Invoke(this, GlobalShared.EmptyArgs);
            }
            finally
            {
                RefreshFolderPathEditBackground(beEstimationFolder);
                RefreshFolderPathEditBackground(beOperationFolder);
            }
        }

        private void BtnFileIndexing_Click(object sender, RoutedEventArgs e)
        {
            FileIndexingClick?.Invoke(this, GlobalShared.EmptyArgs);
        }

        private void RefreshFolderPathEditBackground(ButtonEdit edit)
        {
            // A path with invalid characters gets the warning brush. Setting null clears the local
            // background so the editor's normal style applies again.
            if (GlobalShared.HasInvalidChars(edit.EditValue as string))
                edit.Background = GlobalShared.InvalidPathNameBackground;
            else edit.Background = null;
        }

        private void FindServer_Click(object sender, RoutedEventArgs e)
        {
            // Passes the original routed args, like UpdateEvent.
            FindServerClick?.Invoke(this, e);
        }

        private void BeEstimationFolder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Enter moves forward to the operation folder, or straight to the local
                        // connect button when the operation folder is a network share. Ctrl+Enter
                        // also jumps to the button. Marking the event handled stops the key from
                        // being processed further.
                        if (Keyboard.Modifiers == ModifierKeys.Control || GlobalShared.IsNetworkShareFolder(beOperationFolder))
                            bLocalConnect.Focus();
                        else beOperationFolder.Focus();

                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BeOperationFolder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Ctrl+Enter goes back to the estimation folder, and plain Enter moves on
                        // to the connect button.
                        if (Keyboard.Modifiers == ModifierKeys.Control)
                            beEstimationFolder.Focus();
                        else bLocalConnect.Focus();

                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BLocalConnect_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Ctrl+Enter goes back to the operation folder. Plain Enter wraps to the
                        // estimation folder only when the operation folder is not a network share;
                        // otherwise focus stays put but the key is still consumed.
                        if (Keyboard.Modifiers == ModifierKeys.Control)
                            beOperationFolder.Focus();
                        else if (GlobalShared.IsNetworkShareFolder(beOperationFolder) == false)
                            beEstimationFolder.Focus();

                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BPersonalConnect_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // The personal mode has just two stops, so Enter toggles between the
                        // connect button and the .db editor in both directions.
                        beDBFile.Focus();
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BeDBFile_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        bPersonalConnect.Focus();
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void TeTISHost_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Enter goes to the connect button, and Ctrl+Enter goes to the port
                        // editor.
                        if (Keyboard.Modifiers == ModifierKeys.Control)
                            seTISPort.Focus();
                        else bServerConnect.Focus();

                        e.Handled = true;
                    }
                    break;
            }

        }

        private void SeTISPort_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Ctrl+Enter goes back to the host, and plain Enter moves on to the
                        // timeout editor.
                        if (Keyboard.Modifiers == ModifierKeys.Control)
                            teTISHost.Focus();
                        else seTimeout.Focus();

                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BServerConnect_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Enter from the connect button wraps back to the host, and Ctrl+Enter
                        // goes back to the port.
                        if (Keyboard.Modifiers == ModifierKeys.Control)
                            seTISPort.Focus();
                        else teTISHost.Focus();

                        e.Handled = true;
                    }
                    break;
            }
        }

        private void InstallNisAdmin()
        {
            // Fetched outside the try, so a failure here is not caught by the cleanup below.
            var folderPath = NisAdminLauncher.GetNisAdminFolderPath(true);
            try
            {
                var buildFolder = NisBuildProps.BuildFolder;

                // The return value of Question picks the action: 1 opens the folder, 0 starts the
                // build through ServerLauncher, and -1 does nothing.
                switch (MessageNotifier.Question($"실제 관리을 위한 Nis Admin 프로그램을 설치하십시오.\n설치파일을 실행한 후 경로를 N:\\ 로 지정하세요. \n( '네' : 설치 파일 위치 지정, '아니오' : Nis Admin 프로그램을 바로 실행, '취소' : 프로그램 설치 연결을 취소)", 2))
                {
                    case 1:
                        FileHelper.RunFile(folderPath);
                        break;

                    case 0:
                        {
                            ServerLauncher.StartSocket(UpdatorExePath, buildFolder, folderPath);
                            break;
                        }

                    case -1: break;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Directory.Delete without the recursive flag removes only an empty folder. A
                    // non-empty one throws, and that exception is logged here.
                    if (Directory.Exists(folderPath))
                        Directory.Delete(folderPath);
                }
                catch (Exception ax)
                {
                    ax.LogError("Nis Admin 폴더 경로를 만드는 중 오류가 발생했습니다.", "Nis Admin System 프로그램이 정상적으로 실행하지 않았습니다.");
                }
                // Thrown after cleanup for any failure in the try block. The original exception is
                // not attached to it.
                throw new ValidationException("Nis Admin 프로그램을 실행할 수 없습니다.\n네트워크 시스템 점검해주시기 바랍니다.");
            }
        }

        private void imgNetworkSetting_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The dialog kind comes from the saved client settings. Handling the event stops the
            // click from routing further.
            ClientOption.Show(this.GetParentWindow(), ClientSettings.Default.OptionDialogType);
            e.Handled = true;
        }

        private void QuickHelpHyperlink_Click(object sender, RoutedEventArgs e)
        {
            // The manual is opened through Process.Start with a path from FileNames.GetEtcPath.
            Process.Start(FileNames.GetEtcPath("빠른시작매뉴얼.pdf"));
        }

        private void BtnSignOut_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button is passed as sender, not this control, unlike the other events
            // here.
            SignOutClick?.Invoke(sender, e);
        }
    }
}
