/*
 * A window that exports vessels into a "Tramper3100_Export" folder on the desktop, taking them
 * either from a Folder or from a list of vessel ids. The constructor wires up duplicate handling,
 * Loaded resolves and creates the target directory, and Shown runs the chosen export and closes
 * the window in a finally block. Before each export, the window passes the target path, its name
 * and whether it already holds exported content to the view model. Results come from the view
 * model's counters, and the Closing handler can veto a close to cancel an export instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// ExportVesselWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExportVesselWindow : BaseWindow
    {
        /// <summary>
        /// Shared by both public constructors, so the duplicate-vessel handler is subscribed
        /// exactly once. The ViewModel cast needs the DataContext that InitializeComponent sets up.
        /// </summary>
        protected ExportVesselWindow(WindowPosition windowPosition)
        {
            InitializeComponent();

            WindowPosition = windowPosition;

            // The view model raises this during an export to ask the user how a duplicate vessel
            // is handled.
            ViewModel.VesselDuplicated += ViewModel_VesselDuplicated;
        }

        /// <summary>
        /// When a folder is given, Shown exports that folder and ignores vesselIds, which stays
        /// empty.
        /// </summary>
        public ExportVesselWindow(WindowPosition windowPosition, Folder folder) : this(windowPosition)
        {
            this.folder = folder;
        }

        /// <summary>
        /// The ids are copied into the window's own list, so later changes to the caller's sequence
        /// have no effect.
        /// </summary>
        public ExportVesselWindow(WindowPosition windowPosition, IEnumerable<int> vesselIds) : this(windowPosition)
        {
            this.vesselIds.AddRange(vesselIds);
        }

        #region 속성

        /// <summary>
        /// Throws InvalidCastException if the DataContext is not an ExportVesselVM.
        /// </summary>
        private ExportVesselVM ViewModel => (ExportVesselVM)DataContext;

        private readonly Folder folder;
        private readonly List<int> vesselIds = new List<int>();
        /// <summary>
        /// Set in Loaded and read by both export paths and by ShowResultMessage.
        /// </summary>
        private string exportDirectoryPath;

        #endregion

        #region 이벤트
        private void WExportVessel_Loaded(object sender, RoutedEventArgs e)
        {
            exportDirectoryPath = GetExportDirectoryPath();
            // The window closes at once when no path is produced.
            if (string.IsNullOrWhiteSpace(exportDirectoryPath))
                Close();
        }

        private string GetExportDirectoryPath()
        {
            string sDesktop = Environment.GetFolderPath(Environment
                .SpecialFolder.Desktop);
            string sExportPath = System.IO.Path.Combine(sDesktop, "Tramper3100_Export");
            // Does nothing if the folder already exists, so repeated exports reuse it.
            Directory.CreateDirectory(sExportPath);
            return sExportPath;
        }

        /// <summary>
        /// Exports from the folder first and from the id list otherwise. With neither, nothing is
        /// exported, and finally still calls Close.
        /// </summary>
        private async void WExportVessel_Shown(object sender, EventArgs e)
        {
            try
            {
                if (folder != null)
                {
                    await ExportFromFolder();
                }
                else if (vesselIds.Any())
                {
                    await ExportFromVesselIds();
                }
            }
            finally
            {
                Close();
            }
        }


        private async Task ExportFromFolder()
        {
            var fileExportVesselDirectory = ViewModel.ExportFolder(folder);

            // These values are set before the export call so the view model can use them while it
            // writes.
            ViewModel.exportDirectoryPath = exportDirectoryPath;
            ViewModel.exportDirectoryName = Path.GetFileName(exportDirectoryPath);
            ViewModel.isEmptyExportDirectory = GetIsEmptyFolder(exportDirectoryPath);

            // The ".temp" suffix is also the marker that IsValidVesselFile looks for when checking
            // whether the folder is empty.
            await ViewModel.ExportFromFolder(fileExportVesselDirectory, ".temp");

            ShowResultMessage(exportDirectoryPath);
        }


        /// <summary>
        /// 폴더 내 파일과 하위 폴더가 없으면 true
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        private bool GetIsEmptyFolder(string folderPath)
        {
            // Only direct children are checked. For example, a folder holding "a.txt" and one
            // hidden subfolder counts as empty, while one holding "b.temp" or a visible subfolder
            // does not.
            var dir = new DirectoryInfo(folderPath);

            var files = dir.GetFiles();

            // 파일이 존재하는지 확인
            for (int i = 0; i < files.Length; i++)
            {
                var file = files[i];
                if (IsValidVesselFile(file)) return false;
            }

            var subDirectories = dir.GetDirectories();

            for (int i = 0; i < subDirectories.Length; i++)
            {
                var subDirectory = subDirectories[i];

                if (IsValidVesselFolder(subDirectory)) return false;
            }



            return true;
        }

        private bool IsValidVesselFile(FileInfo file)
        {
            if (file != null && file.Exists)
            {
                // Matches ".temp" anywhere in the name, so "x.temp.bak" counts as well.
                return (file.Name).Contains(".temp").Equals(true);
            }
            return false;

        }

        private bool IsValidVesselFolder(DirectoryInfo directory)
        {
            if (directory != null && directory.Exists)
            {
                // A subfolder counts only if it is neither hidden nor system.
                return (directory.Attributes & FileAttributes.Hidden) == 0
                   && (directory.Attributes & FileAttributes.System) == 0;
            }
            return false;
        }

        private async Task ExportFromVesselIds()
        {
            ViewModel.exportDirectoryPath = exportDirectoryPath;
            ViewModel.exportDirectoryName = Path.GetFileName(exportDirectoryPath);
            ViewModel.isEmptyExportDirectory = GetIsEmptyFolder(exportDirectoryPath);

            await ViewModel.ExportFromAllVesselId(vesselIds, ".temp");

            ShowResultMessage(exportDirectoryPath);
        }

        private void ShowResultMessage(string folderPath)
        {
            var resultMessage = GetResultMessage();
            System.Windows.MessageBox.Show(this, resultMessage);

            // Explorer opens the folder only when there was at least one vessel to export.
            if (ViewModel.GetTotalVesselCount() > 0)
            {
                if (Directory.Exists(folderPath)) Process.Start(folderPath);
            }
        }

        private string GetResultMessage()
        {
            // The checks run in order: any duplicates list all four counts, skips alone list
            // three, otherwise exported over total, and a total of zero gives the no-vessel text.
            if (ViewModel.GetDuplicatedVesselCount() > 0)
            {
                return string.Format("Complete!\n\n• {0} / {1} : Exported Vessel\n• {2} : Skipped Vessel\n• {3} : Duplicated Vessel",
                ViewModel.GetExportedVesselCount(),
                ViewModel.GetTotalVesselCount(),
                ViewModel.GetSkippedVesselCount(),
                ViewModel.GetDuplicatedVesselCount());
            }
            else if (ViewModel.GetSkippedVesselCount() > 0)
            {
                return string.Format("Complete!\n\n• {0} / {1} : Exported Vessel\n• {2} : Skipped Vessel",
                ViewModel.GetExportedVesselCount(),
                ViewModel.GetTotalVesselCount(),
                ViewModel.GetSkippedVesselCount());
            }
            else if (ViewModel.GetTotalVesselCount() > 0)
            {
                return string.Format("Complete!\n\n• {0} / {1} : Exported Vessel",
                ViewModel.GetExportedVesselCount(),
                ViewModel.GetTotalVesselCount());
            }
            else
            {
                return ("No Vessel to export");
            }

        }

        private void WExportVessel_Closing(object sender, CancelEventArgs e)
        {
           // When either view-model flag is set, closing the window cancels the export, and the
           // close itself is cancelled.
           if (ViewModel.GetIsExportCanceled() || ViewModel.GetUserWillCancel())
            {
                ViewModel.CancelExport();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 단축키
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WExportVessel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 메서드
        private void ViewModel_VesselDuplicated(object sender, EventArgs e)
        {
            var dialog = new DuplicatedVesselDialog(this, "WAITING", ViewModel.DuplicatedVesselMSId, ViewModel.DuplicatedVesselName);
            var dialogResult = dialog.ShowDialog();

            // Confirming the dialog applies its choice. Cancelling it falls back to Overwrite
            // without apply-to-all.
            if (dialogResult == true)
            {
                ViewModel.DuplicateVessel = dialog.IsSelectedApplyToAll;
                ViewModel.DuplicationHandling = dialog.DuplicationHandlingType;
            }
            else
            {
                ViewModel.DuplicateVessel = false;
                ViewModel.DuplicationHandling = Types.DuplicationHandlingType.Overwrite;
            }
        }
        #endregion

        /// <summary>
        /// Goes through the same Closing check as Escape and the automatic close.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
