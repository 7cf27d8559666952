/*
 * Lists automatic backups and restores one as a workbook window. A row double-click queues the
 * opening on the dispatcher, and a non-modal window closes first. Opening asks the workbook
 * manager for the backup's key id in Recovery mode. For TM workbooks, any exception falls back to
 * parsing a UAF persistent file with the same source id. The backup file is deleted only when a
 * window results. Closing during an edit needs confirmation, and otherwise the owner is
 * re-activated.
 */
using System;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Portal;

using Jaldevo.App.Windows;
using Jaldevo.App.Utility;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    // 최근 목록을 복원하는 창
    public partial class AutoBackupRestoreWindow : BaseWindow
    {
        /// <summary>
        /// Yields null when DataContext holds another type.
        /// </summary>
        AutoBackupRestoreVM ViewModel => DataContext as AutoBackupRestoreVM;

        public int BackupFileCount => ViewModel.BackupFileCount;

        public AutoBackupRestoreWindow(WindowPosition windowPosition)
        {
            WindowHelper.Attach(windowPosition, this);
            InitializeComponent();
        }

        #region Event Handler

        private void TvRecent_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var selectedItem = gcRecent.SelectedItem;
            if (selectedItem is AutoBackupViewItem item)
            {
                // BeginInvoke queues the open, so it runs after this handler returns, which for a
                // non-modal window is after the Close call below.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    OpenBackupWorkbook(item);
                }));

                // A modal window stays open after the restore.
                if (IsModal == false)
                {
                    Close();
                }
            }
        }

        private void OpenBackupWorkbook(AutoBackupViewItem item)
        {
            if (OpenWindow(item) == null)
                return;
            // The backup is deleted only after a window actually opened, so it is kept when, for
            // example, OpenWorkbookFile returned null after its alert.
            ViewModel.DeleteBackupFile(item);
        }

        // 복원 파일 오픈
        private IWorkbookWindow OpenWindow(AutoBackupViewItem item)
        {
            var workbookType = item.WorkbookType;

            // ## TM은 선박명 알기전에 버전 이슈가 발생함
            int? workbookKeyId;
            // Only TM has a fallback: a null key id makes .Value throw, and that or any exception
            // from OpenWindow leads to OpenWorkbookFile.
            if (workbookType == WorkbookType.TM)
            {
                try
                {
                    workbookKeyId = item.WorkbookKeyId;
                    return WorkbookWindowManager.Instance.OpenWindow(workbookKeyId.Value, null, this, WorkbookOpenType.Recovery);
                }
                catch { return OpenWorkbookFile(item); }
            }
            else
            {
                // Other types have no fallback, so their key id must be set for the .Value below.
                workbookKeyId = item.WorkbookKeyId;
            }
            var window = WorkbookWindowManager.Instance.OpenWindow(
                workbookKeyId.Value,
                null,
                this, WorkbookOpenType.Recovery, false);
            return window;
        }

        /// <summary>
        /// SourceId (workbook file) 으로 Open 시도했을시 실패시 UAF 를 열어서 복원함
        /// </summary>
        private IWorkbookWindow OpenWorkbookFile(AutoBackupViewItem item)
        {
            // Matches are UAF persistent files that share the backup's SourceId.
            var uaf = PersistentFileManager.Instance.GetPersistentFiles
                  .Where(t => t.SourceId == item.SourceId && t.WorkbookType == WorkbookType.UAF).ToList();

            if (uaf.IsNullOrEmpty())
            {
                MessageBoxUtil.Alert(this, "파일을 열 수 없습니다.");
                return null;
            }

            // When several files match, the first one in the manager's order is used.
            var filePath = uaf.First().GetFullPath();
            return new UafParser().CreateWorkbook(this, filePath, true);
        }

        #endregion

        #region Private Event Hanlder

        // 닫기 버튼 클릭 이벤트
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        // '닫기' 버튼 클릭 이벤트 (윈도우 닫기 전)
        private void WAutoBackupRestore_Closing(object sender, CancelEventArgs e)
        {
            // ESC 키에 대해 두번 대응
            if (ViewModel.IsDataEditing)
            {
                // Confirming discards the edits and lets the close proceed; declining cancels the
                // close.
                if (MessageBoxUtil.Confirm(this, "복원", "[닫기]를 누르면 지금까지 편집한 목록은 초기화됩니다." + "\r\n" + "계속 하시겠습니까?"))
                {
                    ViewModel.CancelDataEdit();
                }
                else
                {
                    e.Cancel = true;
                }
                // Both branches return here, so the owner is not activated on the editing path.
                return;
            }
            // Another Closing handler may already have cancelled the close.
            if (e.Cancel)
                return;

            Window owner = Owner;
            if (owner == null)
                return;

            // After this window closes, focus goes back to its owner.
            owner.Activate();
        }

        // KeyDown 이벤트
        private void WAutoBackupRestore_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
            case Key.Escape: // close
                // Escape goes through Close, so the Closing handler's edit confirmation still
                // applies.
                Close();
                break;
            }
        }

        #endregion
    }
}
