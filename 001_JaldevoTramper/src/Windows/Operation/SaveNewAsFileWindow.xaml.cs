/*
 * Asks where to save a workbook by showing a save-file dialog as soon as the window loads, then
 * closes again. The caller gives the starting name and folder id, and reads WorkbookName, FolderId
 * and DialogResult after the window closes. The view model is set up with the folder id in the
 * constructor, loaded on the Loaded event, and then maps the chosen directory back to a folder id.
 */
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// SaveNewAsFileWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SaveNewAsFileWindow : Jaldevo.App.Windows.BaseWindow
    {
        ViewModel.Operation.SaveNewVM ViewModel => (ViewModel.Operation.SaveNewVM)DataContext;


        public string WorkbookName { get; set; }
        public int? FolderId { get; set; }

        public SaveNewAsFileWindow(string workbookName, int? folderId, Jaldevo.App.Windows.WindowPosition windowPosition)
        {
            Jaldevo.App.Services.ApplyWindowPosition(windowPosition, this);

            InitializeComponent();

            WorkbookName = workbookName;
            FolderId = folderId;
            // The caller's folder id goes to the view model before anything is loaded.
            ViewModel.Initialize(FolderId);
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var viewModel = ViewModel;
                viewModel.Load();

                var fileName = ShowSaveFileDialog();

                // A cancelled dialog gives null, so the result is false and WorkbookName and
                // FolderId keep the caller's values.
                if (string.IsNullOrEmpty(fileName))
                {
                    this.DialogResult = false;
                    return;
                }

                // For example, a chosen path of "D:\Plans\Trip.Tramper" gives the name "Trip", and
                // "D:\Plans" is turned into a folder id by the view model.
                WorkbookName = System.IO.Path.GetFileNameWithoutExtension(fileName);
                FolderId = ViewModel.GetFolderIdFromName(System.IO.Path.GetDirectoryName(fileName));
                this.DialogResult = true;
            }
            finally
            {
                // The window closes whether the user saved, cancelled, or Load threw.
                Close();
            }
        }

        private string ShowSaveFileDialog()
        {
            var initialDirectory = GetInitialDirectory();

            var dialog = new System.Windows.Forms.SaveFileDialog
            {
                InitialDirectory = initialDirectory,
                Title = "Save As",
                Filter = "Tramper (*.Tramper)|*.Tramper",
                OverwritePrompt = true,
                FileName = WorkbookName
            };

            // OverwritePrompt asks before an existing file is replaced, and the filter offers only
            // .Tramper files.
            return (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? dialog.FileName : null;
        }
    }
}
