/*
 * Hosts a native save-file dialog instead of showing its own content: once the window loads, it
 * has the view model load its folders, asks the user for a path, and on OK replaces WorkbookName
 * and FolderId with the chosen file name and the folder id the view model maps from its directory.
 * The window closes itself either way, so callers read DialogResult and the two properties
 * afterwards.
 */
using DevExpress.Xpf.Grid.Themes;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Логика взаимодействия для SaveNewAsFileWindow.xaml
    /// </summary>
    public partial class SaveNewAsFileWindow : BaseWindow
    {
        /// <summary>
        /// Vm.
        /// </summary>
        private SaveNewVM ViewModel => (SaveNewVM)DataContext;
        /// <summary>
        /// Имя книги.
        /// </summary>
        public string WorkbookName { get; set; }
        /// <summary>
        /// Идентификатор папки.
        /// </summary>
        public int? FolderId { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="workbookName">Имя книги.</param>
        /// <param name="folderId">Идентификатор папки.</param>
        /// <param name="windowPosition">Позиция окна.</param>
        public SaveNewAsFileWindow(string workbookName, int? folderId,
            WindowPosition windowPosition)
        {
            SetStartPosition(windowPosition);
            // ViewModel casts DataContext, so it is read only after InitializeComponent has run.
            InitializeComponent();
            FolderId = folderId;
            ViewModel.FolderId = FolderId;
            WorkbookName = workbookName;
        }

        /// <summary>
        /// Загружается окно.
        /// </summary>
        /// <param name="sender">Инициатор.</param>
        /// <param name="e">Аргументы.</param>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var viewModel = ViewModel;
                viewModel.LoadFoldersNew();

                var fileName = ShowSaveFileDialog();
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    // A cancelled dialog returns null, which ends here with false and leaves
                    // WorkbookName and FolderId as passed in.
                    DialogResult = false;
                    return;
                }

                WorkbookName = System.IO.Path.GetFileName(fileName);
                // The folder id comes from the chosen directory, replacing the constructor value.
                FolderId = viewModel.GetFolderId(System.IO.Path.GetDirectoryName(fileName));
                DialogResult = true;
            }
            finally
            {
                // Close runs on every path, including when loading folders or the dialog throws,
                // and that exception still propagates.
                Close();
            }
        }

        /// <summary>
        /// Показывает диалог сохранения файла.
        /// </summary>
        /// <returns>Путь к выбранному файлу или null.</returns>
        private string ShowSaveFileDialog()
        {
            var initialDirectory = GetInitialDirectory();
            // Combining with the directory and then taking the file name again leaves only the
            // workbook name plus suffix for the dialog.
            var fileName = System.IO.Path.GetFileName(
                System.IO.Path.Combine(initialDirectory, WorkbookName + "SAVE_FILE_TEXT"));

            var dialog = new System.Windows.Forms.SaveFileDialog
            {
                InitialDirectory = initialDirectory,
                Title = "SAVE_FILE_TEXT",
                Filter = "FILE_FILTER|*.*",
                OverwritePrompt = true,
                FileName = fileName
            };

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return dialog.FileName;

            // Null is the cancel signal checked by the Loaded handler.
            return null;
        }
    }
}
