using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Workbook의 View로 기본적인 기능만 구현한다.
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region 멤버 함수

        /// <summary>
        /// Workbook VM의 SelectedSheet 변경 이벤트 처리
        /// </summary>
        private void WorkbookVM_SelectedSheetChanged(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet != null)
            {
                // The editor is closed before switching focus so an edit in progress does not stay
                // bound to the previous sheet's control.
                CloseEditor();

                // Each sheet type has its own control; a type not listed here leaves focus and
                // layout unchanged.
                switch (viewModel.SelectedSheet.GetSheetType())
                {
                    case Types.SheetType.Voyage:
                        ucVoyage.Focus(viewModel.SelectedSheet as VoyageVM);
                        break;

                    case Types.SheetType.CargoRelet:
                        ucCargoRelet.Focus(viewModel.SelectedSheet as CargoReletVM);
                        break;

                    case Types.SheetType.TimeCharter:
                        ucTimeCharter.Focus(viewModel.SelectedSheet as TimeCharterVM);
                        break;
                }

                Refresh();
            }

            // The navigation formula and ECA option panels are refreshed only when not checked, so
            // a checked panel keeps its content across sheet changes.
            if (!nfcNavigationFormula.IsChecked)
                nfcNavigationFormula.Refresh();

            if (!eocEcaOption.IsChecked)
                eocEcaOption.Refresh();

            InitFocus();

            // Invalid-sheet dialogs describe the old sheet, so every open one is closed once the
            // selection moves.
            foreach (Window window in Application.Current.Windows)
            {
                if (window is InvalidSheetInfoDialog)
                    window.Close();
            }

            FindForm<WorkbookControlDialog>()?.Close();
        }

        /// <summary>
        /// Workbook VM의 Sheet 변경 이벤트 처리
        /// </summary>
        private void WorkbookVM_SheetUpdated(object sender, EventArgs e)
        {
            // Sheet info is redrawn only for the sheet on screen (or for the whole workbook, which
            // a margin window's recalculation updates), and its sections read their rows again (the
            // vessel section and the bunker rows the recalculation made or changed); updates to
            // background sheets still reload the control dialog because it lists all sheets.
            if (sender == viewModel.SelectedSheet || sender == viewModel)
            {
                UpdateSheetInfo();
                Refresh();
            }

            FindForm<WorkbookControlDialog>()?.Refresh();
        }

        /// <summary>
        /// Workbook을 닫으려할 때 발생하는 이벤트를 처리
        /// </summary>
        private void WWorkbook_Closing(object sender, CancelEventArgs e)
        {
            // closeResult is kept in a field so the Closed handler path can act on the user's
            // choice; when it equals CancelClose the close is cancelled and the
            // window stays open.
            closeResult = ConfirmClose();
            if (closeResult == CancelClose)
                e.Cancel = true;
        }

        /// <summary>
        /// Workbook이 닫힌 후 발생하는 이벤트를 처리
        /// </summary>
        private void WWorkbook_Closed(object sender, EventArgs e)
        {
            IsOpened = false;

            // The setting is read with a default of false and may come back as a non-bool, so it
            // is type-checked before use; only an explicit true closes the project item.
            var result = Jaldevo.Tramper.ViewModel.Portal.Settings.Instance.GetValue("SelectedWorkbookClose");
            if (result is bool && (bool)result)
                CloseSelectedProjectItem(viewModel);

            // The auto-backup file is removed only after the window has closed, so a cancelled
            // close leaves the backup in place.
            DeleteAutoBackupFile(viewModel);
        }

        /// <summary>
        /// Workbook의 키 입력 이벤트 처리
        /// </summary>
        private void WWorkbook_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so both
            // forms are mapped to one key before the switch.
            var key = e.Key == Key.System ? e.SystemKey : e.Key;

            switch (key)
            {
                case Key.F5:
                    // Only F5 marks the event handled, stopping the sheet controls from seeing it;
                    // Escape and F1 still travel on to other handlers.
                    e.Handled = true;
                    CloseEditor();
                    ReloadWorkbook();
                    return;

                case Key.Escape:
                    // An open cell editor is closed before the window so its pending value is
                    // committed or dropped before closing starts.
                    CloseEditor();
                    Close();
                    return;

                case Key.F1:
                    CloseEditor();
                    HTMLHelp();
                    return;
            }
        }

        /// <summary>
        /// Workbook을 다시 로드한다.
        /// </summary>
        public bool ReloadWorkbook(string askMessage = "Do you want to reopen workbook?")
        {
            // A workbook that has never been saved has no file to reopen, so reload is refused and
            // false is returned without asking.
            if (viewModel.FileName == null)
                return false;

            // Returns false when the user declines, so callers can tell a refused reload from a
            // completed one.
            if (MessageWindow.Show(this, askMessage) == false)
                return false;

            viewModel.OpenWorkbook(Types.WorkbookOpenType.Reopen, null);
            Activate();
            return true;
        }

        /// <summary>
        /// Workbook 자동 백업을 실행한다.
        /// </summary>
        private void StartAutoBackup()
        {
            if (viewModel.FileName != null)
                PerformAutoBackup(viewModel);
        }

        /// <summary>
        /// 편집을 종료한다.
        /// </summary>
        private void CloseEditor()
        {
            // This pattern, shared by BeginUpdate, EndUpdate, Refresh and InitFocus, does nothing
            // when no sheet is selected.
            var sheetType = viewModel.SelectedSheet?.GetSheetType();
            if (sheetType == null)
                return;

            switch (sheetType.Value)
            {
                case Types.SheetType.Voyage:
                    ucVoyage.CloseEditor();
                    break;

                case Types.SheetType.CargoRelet:
                    ucCargoRelet.CloseEditor();
                    break;

                case Types.SheetType.TimeCharter:
                    ucTimeCharter.CloseEditor();
                    break;
            }
        }

        /// <summary>
        /// Sheet 갱신 작업 시작
        /// </summary>
        private void BeginUpdate()
        {
            var sheetType = viewModel.SelectedSheet?.GetSheetType();
            if (sheetType == null)
                return;

            switch (sheetType.Value)
            {
                case Types.SheetType.Voyage:
                    ucVoyage.BeginUpdate();
                    break;

                case Types.SheetType.CargoRelet:
                    ucCargoRelet.BeginUpdate();
                    break;

                case Types.SheetType.TimeCharter:
                    ucTimeCharter.BeginUpdate();
                    break;
            }
        }

        /// <summary>
        /// Sheet 갱신 작업 종료
        /// </summary>
        private void EndUpdate()
        {
            var sheetType = viewModel.SelectedSheet?.GetSheetType();
            if (sheetType == null)
                return;

            switch (sheetType.Value)
            {
                case Types.SheetType.Voyage:
                    ucVoyage.EndUpdate();
                    break;

                case Types.SheetType.CargoRelet:
                    ucCargoRelet.EndUpdate();
                    break;

                case Types.SheetType.TimeCharter:
                    ucTimeCharter.EndUpdate();
                    break;
            }
        }

        /// <summary>
        /// 모두 다시 그림
        /// </summary>
        private void Refresh()
        {
            var sheetType = viewModel.SelectedSheet?.GetSheetType();
            if (sheetType == null)
                return;

            switch (sheetType.Value)
            {
                case Types.SheetType.Voyage:
                    ucVoyage.Refresh();
                    break;

                case Types.SheetType.CargoRelet:
                    ucCargoRelet.Refresh();
                    break;

                case Types.SheetType.TimeCharter:
                    ucTimeCharter.Refresh();
                    break;
            }
        }

        /// <summary>
        /// 초기 Focus
        /// </summary>
        private void InitFocus()
        {
            var sheetType = viewModel.SelectedSheet?.GetSheetType();
            if (sheetType == null)
                return;

            switch (sheetType.Value)
            {
                case Types.SheetType.Voyage:
                    ucVoyage.InitFocus();
                    break;

                case Types.SheetType.CargoRelet:
                    ucCargoRelet.InitFocus();
                    break;

                case Types.SheetType.TimeCharter:
                    ucTimeCharter.InitFocus();
                    break;
            }
        }

        #endregion

        #region 이벤트 처리

        /// <summary>
        /// 옵션 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiOption_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) => ShowOptionDialog(null);

        /// <summary>
        /// 삭제 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) => DeleteSheet();

        /// <summary>
        /// Sheet 삭제
        /// </summary>
        private void DeleteSheet()
        {
            // An empty sheet is deleted without confirmation; the index passed is the selected
            // tab's index, not the sheet's own id.
            if (viewModel.SelectedSheet.IsEmpty()
                || MessageWindow.ShowConfirm(this, "Would you like to delete Sheet '{0}' ?", viewModel.SelectedSheet.FullName))
                viewModel.DeleteSheet(stcSheetTab.SelectedIndex);
        }

        /// <summary>
        /// Workbook의 시트 목록 일부를 삭제하는 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiDeleteSheetList_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var dialog = new SelectSheetsDialog(viewModel.GetSheetList(), GetDialogOwner(WindowStartupLocation.CenterOwner));
            dialog.ShowDialog();
            bool? showResult = dialog.DialogResult;

            // A dialog closed with no result counts the same as Cancel, so nothing is deleted.
            if (showResult.HasValue is false || showResult.Value is false)
                return;

            viewModel.DeleteSheets(dialog.GetSelectedSheetList());
        }

        /// <summary>
        /// 저장 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiSave_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Closing the editor first makes the value still being typed part of what is saved.
            CloseEditor();
            Save(true);
        }

        /// <summary>
        /// 다른 이름으로 저장버튼 Click 이벤트 처리
        /// </summary>
        private void BbiSaveAs_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CloseEditor();
            SaveWorkbookAs();
        }

        /// <summary>
        /// Undo 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiUndo_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The editor is closed first so its uncommitted value reaches the sheet before undo or
            // redo acts on the history.
            CloseEditor();
            var sheetVM = viewModel.SelectedSheet;
            if (sheetVM == null) return;

            sheetVM.Undo();
        }

        /// <summary>
        /// Redo 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiRedo_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CloseEditor();
            var sheetVM = viewModel.SelectedSheet;
            if (sheetVM == null) return;

            sheetVM.Redo();
        }

        /// <summary>
        /// Port Update 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiPortUpdate_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            viewModel.UpdateCharacterList();
            MessageWindow.ShowInformation(this, "Successfully updated Port/Character data.");
        }

        /// <summary>
        /// 출력 Portrait 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiPrintPortrait_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Printing takes a list of sheets; this wraps only the selected sheet as a one-item
            // list.
            var tempSheetList = new System.Collections.Generic.List<ISheetVM>();
            tempSheetList.Add(viewModel.SelectedSheet);
            PrintPortrait(tempSheetList);
        }

        /// <summary>
        /// 출력 Landscape 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiPrintLandscape_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var tempSheetList = new System.Collections.Generic.List<ISheetVM>();
            tempSheetList.Add(viewModel.SelectedSheet);
            PrintLandscape(tempSheetList);
        }

        /// <summary>
        /// Result+ 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiResultPlus_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Result+ works only on voyage sheets; any other selected sheet type throws.
            if (viewModel.SelectedSheet.GetSheetType() != Types.SheetType.Voyage)
                throw new System.InvalidOperationException();

            var voyageVM = viewModel.SelectedSheet as VoyageVM;
            ShowResultPlus(voyageVM);
        }

        /// <summary>
        /// Analyzer 버튼 Click 이벤트 처리
        /// </summary>
        private void BbiAnalyzer_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // A sheet type outside these three opens no analyzer.
            switch (viewModel.SelectedSheet.GetSheetType())
            {
                case Types.SheetType.Voyage:
                    ShowVoyageAnalyzer(viewModel.SelectedSheet as VoyageVM);
                    break;
                case Types.SheetType.CargoRelet:
                    ShowCargoReletAnalyzer(viewModel.SelectedSheet as CargoReletVM);
                    break;
                case Types.SheetType.TimeCharter:
                    ShowTimeCharterAnalyzer(viewModel.SelectedSheet as TimeCharterVM);
                    break;
            }
        }

        #endregion
    }
}
