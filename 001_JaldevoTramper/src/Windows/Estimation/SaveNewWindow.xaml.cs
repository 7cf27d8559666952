using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for SaveNew.xaml.
    /// </summary>
    public partial class SaveNewWindow : BaseWindow
    {
        /// <summary>
        /// Направление перехода фокуса.
        /// </summary>
        private static readonly TraversalRequest nextDirection =
            new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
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
        /// Метод загрузки.
        /// </summary>
        /// <param name="workbookName">Имя книги.</param>
        /// <param name="folderId">Идентификатор папки.</param>
        /// <param name="windowPosition">Расположение окна.</param>
        public static SaveNewWindow Load(string workbookName, int? folderId,
            WindowPosition windowPosition)
        {
            // The folder id is set before LoadFoldersNew, so the load runs with that id already on
            // the view model.
            var viewModel = new SaveNewVM();
            viewModel.FolderId = folderId;
            viewModel.LoadFoldersNew();

            return new SaveNewWindow(viewModel, workbookName, folderId, windowPosition);
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="vm">Vm.</param>
        /// <param name="workbookName">Имя книги.</param>
        /// <param name="folderId">Идентификатор папки.</param>
        /// <param name="windowPosition">Расположение окна.</param>
        public SaveNewWindow(SaveNewVM vm, string workbookName, int? folderId,
            WindowPosition windowPosition)
        {
            SetStartPosition(windowPosition);
            InitializeComponent();
            WorkbookName = workbookName;
            // DataContext is assigned after InitializeComponent, so this view model replaces any
            // context the XAML may set.
            DataContext = vm;
            fcTree.CurrentFoldertPool = vm.FolderPool;
            FolderId = folderId;
        }

        /// <summary>
        /// Нажатие кнопки.
        /// </summary>
        /// <param name="sender">Инициатор.</param>
        /// <param name="e">Аргументы.</param>
        private void WSaveNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter closes without setting DialogResult, so the save checks below do not run
                // on it.
                Close();
                return;
            }

            if (e.Key == Key.Down)
            {
                // Down moves focus to the next element only from DevExpress editors. The request
                // wraps, so from the last element focus returns to the first.
                if (e.OriginalSource is DevExpress.Xpf.Editors.BaseEdit editor)
                    editor.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Событие при удалении.
        /// </summary>
        /// <param name="sender">Инициатор.</param>
        /// <param name="e">Аргументы.</param>
        private void FcTree_DeleteEvent(object sender, System.EventArgs e)
        {
            ViewModel.RefreshFolders();
        }

        /// <summary>
        /// Событие при нажатии на кнопку "Сохранить".
        /// </summary>
        /// <param name="sender">Кнопка.</param>
        /// <param name="e">Аргументы.</param>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // The flag is bound to the window's loading splash. It is reset in finally, so a
            // failed check does not leave the splash shown.
            ViewModel.UpdateFoldersNew = true;
            try
            {
                FolderId = ViewModel.FolderId;

                // A failed check throws and leaves DialogResult unset, so the window stays open.
                // The catch shows its message.
                if (string.IsNullOrWhiteSpace(WorkbookName))
                    throw new Exception("Задайте корректное имя для " +
                        "сохраняемой книги.");

                if (FolderId is null)
                    throw new Exception("Задайте папку для сохраняемой " +
                        "книги или укажите, что она сохранится в корневую папку.");

                // AllFolders is indexed by the folder id cast to int. The folder must allow Edit,
                // or the save is refused.
                if ((ViewModel.AllFolders[(int)FolderId].Permission &
                    FolderPermission.Edit) == 0)
                    throw new Exception("Для данной папки " +
                        "доступ на сохранение или обновление не предоставлен.");

                DialogResult = true;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
            finally
            {
                ViewModel.UpdateFoldersNew = false;
            }
        }

        /// <summary>
        /// Событие при нажатии на кнопку "Отмена".
        /// </summary>
        /// <param name="sender">Инициатор.</param>
        /// <param name="e">Аргументы.</param>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
