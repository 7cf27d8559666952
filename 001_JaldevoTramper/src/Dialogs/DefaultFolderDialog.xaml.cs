/*
 * Lets the user choose two working folders: they are loaded from the current user's registry key
 * when the window is built and written back when OK succeeds. The Option instance holds the
 * current values, and the browse and reset buttons change it. RefreshRootFolderEdit repaints an
 * editor's border red whenever its folder in Option does not exist. OK refreshes, then runs
 * CheckRootFolder, which throws on a missing required folder before SaveOption and DialogResult
 * are reached. ResolveWorkFolder builds a default folder under My Documents and creates it if
 * needed.
 */
namespace Jaldevo.Tramper.Dialogs
{
    using Microsoft.Win32;
    using Microsoft.WindowsAPICodePack.Dialogs;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Types.Option;
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;

    // 기본 파일 저장 폴더 설정 화면.
    public partial class DefaultFolderDialog : BaseWindow, IComponentConnector
    {
        /// <summary>
        /// Shared by every instance and built once in the static constructor, so that Enter moves
        /// focus to the next control and wraps from the last control back to the first.
        /// </summary>
        private static readonly TraversalRequest nextDirection;

        /// <summary>폴더 설정 값.</summary>
        public TisOptions Option { get; private set; } = new TisOptions();

        static DefaultFolderDialog()
        {
            var request = new TraversalRequest(FocusNavigationDirection.Next);
            request.Wrapped = true;
            nextDirection = request;
        }

        /// <summary>
        /// constructor
        /// </summary>
        public DefaultFolderDialog(WindowPosition windowPosition)
        {
            InitializeComponent();

            // Fills Option from the registry before the first border refresh. A missing key or
            // value leaves the property null.
            this.LoadOption();
            this.SetStyle(this);

            this.SetWindowPosition(windowPosition, this);
        }

        /// <summary>
        /// 경로를 변경하였을 때 발생하는 이벤트.
        /// </summary>
        private void BeFolder_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The border check reads Option, not the editor text, as do the focus handlers below.
            this.RefreshRootFolderEdit();
        }

        /// <summary>
        /// 경로 입력란에 포커스를 받을 때 발생하는 이벤트.
        /// </summary>
        private void BeFolder_GotFocus(object sender, RoutedEventArgs e)
        {
            this.RefreshRootFolderEdit();
        }

        /// <summary>
        /// 경로 입력란에서 포커스를 잃을 때 발생하는 이벤트.
        /// </summary>
        private void BeFolder_LostFocus(object sender, RoutedEventArgs e)
        {
            this.RefreshRootFolderEdit();
        }

        #region [버튼] 탐색, 재설정, 확인
        private void BtnEstimationFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The typed text is copied into Option first. The picker then opens there, and the
                // typed path stays in Option if the picker is cancelled. A non-string EditValue
                // becomes null.
                var option = this.Option;
                var startFolder = this.beEstimationFolder.EditValue as string;
                option.EstimationFolder = startFolder;

                var folder = DefaultFolderDialog.SelectFolder(@"Estimation Folder", this.Option.EstimationFolder);

                // Null means the picker was cancelled, so the value copied above is kept.
                if (folder != null)
                    this.Option.EstimationFolder = folder;
            }
            finally
            {
                // Borders are repainted even if the picker throws.
                this.RefreshRootFolderEdit();
            }
        }

        private void BtnOperationFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var option = this.Option;
                var startFolder = this.beOperationFolder.EditValue as string;
                option.OperationFolder = startFolder;

                var folder = DefaultFolderDialog.SelectFolder(@"Operation Folder", this.Option.OperationFolder);

                if (folder != null)
                    this.Option.OperationFolder = folder;
            }
            finally
            {
                this.RefreshRootFolderEdit();
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.RefreshRootFolderEdit();
            // If a required folder is missing, this throws, so SaveOption and DialogResult are
            // skipped and the dialog stays open.
            this.CheckRootFolder();

            this.SaveOption();
            this.DialogResult = true;
        }
        private void BtnReset_Click(object sender, RoutedEventArgs e)
        {
            // Both folders are reset to subfolders of My Documents, such as Documents\Estimation,
            // which are created if they are absent.
            this.Option.EstimationFolder = DefaultFolderDialog.ResolveWorkFolder(@"Estimation");
            this.Option.OperationFolder = DefaultFolderDialog.ResolveWorkFolder(@"Operation");
            this.RefreshRootFolderEdit();
        }
        #endregion


        /// <summary>
        /// 키보드 입력에 대한 이벤트.
        /// </summary>
        private void WDefaultFolder_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter inside a DevExpress editor only advances focus. Escape closes without setting
            // DialogResult or saving.
            if (e.Key == Key.Return && e.Source is DevExpress.Xpf.Editors.BaseEdit)
                ((UIElement)e.Source).MoveFocus(nextDirection);
            else if (e.Key == Key.Escape)
                base.Close();
        }

        /// <summary>
        /// 화면 로드 이벤트.
        /// </summary>
        private void WDefaultFolder_Loaded(object sender, RoutedEventArgs e)
        {
            this.RefreshRootFolderEdit();
        }

        /// <summary>
        /// 저장된 값 읽어와서 입력.
        /// </summary>
        private void LoadOption()
        {
            RegistryKey registryKey = null;
            try
            {
                registryKey = RegistryEx.GetCurrentUserRegistryKey();
                // The as cast yields null both for a missing value and for a value that is not a
                // string.
                this.Option.EstimationFolder = registryKey?.GetValue(@"EstimationFolder") as string;
                this.Option.OperationFolder = registryKey?.GetValue(@"OperationFolder") as string;
            }
            finally
            {
                // The key is released even if a read throws.
                registryKey?.DisposeEx();
            }
        }

        /// <summary>
        /// 폴더가 존재하는지 확인하고, 없으면 해당 입력란으로 포커스를 옮긴 뒤 예외를 발생시키는 함수.
        /// </summary>
        private void CheckRootFolder()
        {
            // Directory.Exists is false for a null or empty path, so an unset folder fails too.
            // Focus moves to the offending editor before the throw.
            if (!Directory.Exists(this.Option.EstimationFolder))
            {
                this.beEstimationFolder.Focus();
                throw new Exception("The folder does not exist.");
            }

            // The operation folder is required only when the application resource "intuit" is the
            // bool true. A missing or non-bool resource skips this check.
            if (System.Windows.Application.Current.Resources[@"intuit"] is bool intuit && intuit)
                if (!Directory.Exists(this.Option.OperationFolder))
                {
                    this.beOperationFolder.Focus();
                    throw new Exception("The folder does not exist.");
                }
        }

        /// <summary>
        /// 기본 폴더를 저장하는 함수
        /// </summary>
        private void SaveOption()
        {
            RegistryKey registryKey = null;
            try
            {
                // Uses the same current-user key and value names as LoadOption, so saved values
                // are read back on the next open.
                registryKey = RegistryEx.GetCurrentUserRegistryKey();
                (registryKey).SetValueEx(@"EstimationFolder", this.Option.EstimationFolder);
                (registryKey).SetValueEx(@"OperationFolder", this.Option.OperationFolder);
            }
            finally
            {
                (registryKey)?.DisposeEx();
            }
        }

        /// <summary>
        /// 없는 폴더의 입력란 테두리 강조.
        /// </summary>
        private void RefreshRootFolderEdit()
        {
            // Each editor is checked on its own. The operation editor turns red even when its
            // folder is not required by CheckRootFolder.
            this.beEstimationFolder.BorderBrush = Directory.Exists(this.Option.EstimationFolder) ? null : Brushes.Red;

            this.beOperationFolder.BorderBrush = Directory.Exists(this.Option.OperationFolder) ? null : Brushes.Red;
        }

        /// <summary>
        /// 폴더 선택 창을 띄워 선택한 경로를 반환. 취소하면 null.
        /// </summary>
        private static string SelectFolder(string title, string initialFolder)
        {
            using (var dialog = new CommonOpenFileDialog())
            {
                dialog.Title = title;
                dialog.IsFolderPicker = true;
                // An initial directory is set only for an existing path. Otherwise the picker uses
                // its own starting location.
                if (Directory.Exists(initialFolder))
                    dialog.InitialDirectory = initialFolder;

                // Because IsFolderPicker is set, FileName holds the chosen folder's path.
                return dialog.ShowDialog() == CommonFileDialogResult.Ok ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// 작업 폴더 경로를 구하고, 없으면 생성.
        /// </summary>
        internal static string ResolveWorkFolder(string directoryName)
        {
            // Stays outside the inner try, so it can be returned if the work below fails.
            var defaultFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            try
            {
                var myComputerFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                try
                {
                    var workFolder = Path.Combine(myComputerFolder, directoryName);
                    if (Directory.Exists(workFolder) == false)
                        Directory.CreateDirectory(workFolder);

                    return workFolder;
                }
                catch (Exception ex)
                {
                    // If combining or creating the subfolder fails, the error is shown and the
                    // plain My Documents path is returned instead.
                    TisException.ShowException(ex);
                    return myComputerFolder;
                }
            }
            catch (Exception ex)
            {
                TisException.ShowException(ex);
                return defaultFolder;
            }
        }
    }
}
