/*
 * Lets the user choose folders, a date range and a base-date type, then exports the matching data
 * to an xlsx file picked in a save dialog. Editor events push each filter change into the view
 * model through its setter methods. The export button runs Export, which asks for a path, marks
 * the view model as started, shows the progress bar and awaits the view model's export before
 * reporting the result and setting a true dialog result. Closing is refused while an export is
 * working but not complete; otherwise the view model is unregistered from the desktop. Enter
 * either closes the window, opens a closed popup editor or moves focus onward.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Controls.Search;
using IOPath = System.IO.Path;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// ExportOperationArApWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExportOperationArApWindow : BaseWindow
    {
        #region ViewModel 프로퍼티
        /// <summary>
        /// Cast on every access, so each handler relies on the constructor having set an
        /// ExportOperationArApVM as the data context.
        /// </summary>
        private ExportOperationArApVM ViewModel => (ExportOperationArApVM)DataContext;
        #endregion

        #region Public 메서드
        /// <summary>
        /// 지정한 설정을 사용해 ExportOperationArApWindow를 생성합니다.
        /// </summary>
        /// <param name="position">설정</param>
        public static ExportOperationArApWindow Load(WindowPosition position)
        {
            ExportOperationArApVM viewModel = ExportOperationArApVM.Create();
            // Registration here is paired with UnregisterFromDesktop in the Closing handler, which
            // runs only when a close is allowed to proceed.
            ExportOperationArApVM.RegisterToDesktop(viewModel);

            return new ExportOperationArApWindow(viewModel, position);
        }
        #endregion

        #region 생성자
        public ExportOperationArApWindow(ExportOperationArApVM viewModel, WindowPosition windowPosition)
        {
            InitializeComponent();
            this.SetWindowPosition(windowPosition);
            this.SetDataContext(viewModel);
        }
        #endregion

        #region 이벤트 핸들러
        #region WExportOperationArAp_Closing()
        private void WExportOperationArAp_Closing(object sender, CancelEventArgs e)
        {
            // Before an export starts or after it completes, the close goes ahead and unregisters;
            // only a running, unfinished export blocks it.
            if (ViewModel.IsExportWorking && !ViewModel.IsExportComplete)
            {
                e.Cancel = true;
            }
            else
            {
                ViewModel.UnregisterFromDesktop();
            }
        }
        #endregion
        #region WExportOperationArAp_KeyDown()
        private void WExportOperationArAp_KeyDown(object sender, KeyEventArgs e)
        {
            // Any Enter that reaches this handler closes the window, as BtnCancel_Click does.
            if (e.Key == Key.Enter)
            {
                Close();
            }
        }
        #endregion
        #region PopupEdit_PopupClosed()
        void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit popupEdit)
            {
                // Advancing focus after a popup closes lets keyboard entry continue to the next
                // field.
                MoveFocusNext(popupEdit);
            }
        }
        #endregion
        #region PopupEdit_KeyDown()
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a closed popup opens it; marking it handled keeps the key from bubbling
            // further. When the popup is already open, Enter passes through untouched.
            if (e.Key == Key.Enter && sender is PopupBaseEdit popupEdit && !popupEdit.IsPopupOpen)
            {
                popupEdit.ShowPopup();

                e.Handled = true;
            }
        }
        #endregion
        #region RadioButton_Click()
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Any other sender leaves the base-date type unchanged.
            if (sender == rbCommenced)
            {
                ViewModel.OperationBaseDateType = StatisticsBaseDateType.InOperation;
            }

            if (sender == rbCompleted)
            {
                ViewModel.OperationBaseDateType = StatisticsBaseDateType.Completion;
            }
        }
        #endregion
        #region BtnExport_Click()
        private async void BtnExport_Click(object sender, RoutedEventArgs e)
        {
            await Export();
        }
        #endregion
        #endregion
        #region 메서드
        #region Export()
        async private Task Export()
        {
            string exportPath = GetExportPath();
            // A null path covers both a cancelled dialog and an OK with an empty file name.
            if (exportPath.IsNullOrEmpty())
            {
                return;
            }

            // The view model is marked as started only once a path is chosen, so a cancelled
            // dialog leaves it free to close.
            ViewModel.SetExportStarted();
            pbeProgress.Visibility = Visibility.Visible;
            // Awaited so the result message and dialog result come only after the export finishes.
            await ViewModel.Export(exportPath);

            ShowResultMessage(exportPath);

            // Setting DialogResult closes the window, which runs the Closing handler.
            DialogResult = true;
        }
        #endregion
        #region GetExportPath()
        string? GetExportPath()
        {
            var dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "XLSX (*.xlsx)|*.xlsx";

            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The default name ends with the current local date as an eight-digit year-month-day
            // stamp.
            dialog.FileName = string.Format("대금지급조회_{0:yyyyMMdd}.xlsx", DateTime.Now);

            dialog.Title = "엑셀로 저장하기".Trim(' ');

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // OK with an empty name shows a prompt and then falls through to return null.
                if (!string.IsNullOrEmpty(dialog.FileName))
                {
                    return dialog.FileName;
                }

                this.ShowMessage("파일 이름을 입력하세요.");
            }

            return null;
        }
        #endregion
        #region ShowResultMessage()
        void ShowResultMessage(string path)
        {
            // The join yields "/select, " followed by the path, so Explorer opens with the saved
            // file selected; Combine with a single argument returns the path unchanged.
            if (ViewModel.IsSavedSilently)
            {
                Process.Start("explorer.exe", string.Join(" ", "/select,", IOPath.Combine(path)));
                this.ShowMessage("엑셀저장완료.엑셀이 저장되었습니다.");
            }
            else
            {
                this.ShowMessage("엑셀파일생성완료.엑셀파일을 생성했습니다.");
            }
        }
        #endregion
        #region BtnCancel_Click()
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
        private void PMain_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only Enter originating in a BaseEdit is consumed, so other sources can still bubble
            // up.
            if (e.Key == System.Windows.Input.Key.Enter && e.OriginalSource is BaseEdit focusableElement)
            {
                MoveFocusNext(focusableElement);

                e.Handled = true;
            }
        }
        private void MoveFocusNext(UIElement? focused = null)
        {
            // With no argument, the element that currently has keyboard focus is used; if there is
            // none, nothing moves.
            focused ??= Keyboard.FocusedElement as UIElement;

            if (focused == null)
            {
                return;
            }

            // Next follows tab order from the given element.
            focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

        }
        void CbeMultiFolder_SelectedFolderIdsChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((sender is SearchMultiFolderComboBoxEdit editor) == false)
            {
                return;
            }

            // Changes raised before the editor has loaded are ignored, so no value set during
            // loading reaches the view model.
            if (editor.IsLoaded == false)
            {
                return;
            }

            // A null value or one that is not an int sequence leaves the view model's folders as
            // they were.
            var folderIds = e.NewValue as IEnumerable<int>;
            if (folderIds == null)
            {
                return;
            }

            ViewModel.SetFolders(folderIds);
        }
        void TeFrom_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The as cast passes null when the editor is cleared or holds a non-DateTime value.
            ViewModel.SetBaseDateFrom(e.NewValue as DateTime?);
        }
        void TeTo_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            ViewModel.SetBaseDateTo(e.NewValue as DateTime?);
        }
        #endregion
    }
}
