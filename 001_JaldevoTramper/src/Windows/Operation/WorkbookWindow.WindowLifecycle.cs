/*
 * Hosts a workbook view model in a window and keeps the window and model in step through the
 * window's lifetime. The constructor binds the model, restores the saved size and state from the
 * current user's registry key, applies the given position and subscribes to the model's events. On
 * Loaded the window moves to the screen under the mouse, shows the loading decorator, bumps the
 * user's update count and builds the ribbon and sheet controls. On Shown it enables the workbook
 * panel and queues view options and, for a start operation online, a refresh. On close it asks
 * QueryClose, detaches from the model's events and closes the model; per-sheet editor closing and
 * refreshing go to the sheet control that matches the selected sheet's type.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using Jaldevo.App;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Screen = System.Windows.Forms.Screen;

namespace Jaldevo.Tramper.Windows.Operation;

public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
{
    public WorkbookWindow(WorkbookVM vm, bool isStartOperation, WindowPosition windowPosition)
    {
        InitializeComponent();

        DataContext = vm;

        viewModel = vm;

        this.isStartOperation = isStartOperation;

        // The saved size and state are loaded first, so whatever windowPosition.Apply sets is
        // applied on top of them.
        LoadWindowPosition();

        windowPosition.Apply(this);

        // These subscriptions are removed in WWorkbook_Closed; until then the model's events keep
        // a reference to this window.
        SetEventHandlers(true);
    }

    #region Window Position

    /// <summary>
    /// CreateSubKey opens the key or creates it, so a first run still gets a key, with 768, 1024
    /// and Normal passed as the fallback values.
    /// </summary>
    private void LoadWindowPosition()
    {
        using RegistryKey? rootKey = Registry.CurrentUser.CreateSubKey(AppInfo.RegistryKeyPath);

        this.Height = rootKey.GetDouble("WorkbookWindow_Height", 768);
        this.Width = rootKey.GetDouble("WorkbookWindow_Width", 1024);
        // The state is stored as an int and cast back, so a value outside the enum's members is
        // not rejected here.
        this.WindowState = (WindowState)rootKey.GetInt32("WorkbookWindow_WindowState", (int)WindowState.Normal);
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Detaching with a new delegate works because delegates compare equal when their target and
    /// method match, so each removal undoes the matching addition.
    /// </summary>
    private void SetEventHandlers(bool attach)
    {
        if (attach)
        {
            viewModel.GetOptimizedBypassEcaDistance += new GetOptimizedBypassEcaDistanceEventHandler(WorkbookVM_GetOptimizedBypassEcaDistance);
            viewModel.WorkbookClosingRequestReceived += new Action<string>(WorkbookVM_WorkbookClosingRequestReceived);
            viewModel.SheetUpdated += new EventHandler(WorkbookVM_SheetUpdated);
            viewModel.GetBypassEcaDistance += new GetBypassEcaDistanceEventHandler(WorkbookVM_GetBypassEcaDistance);
            viewModel.GetDistanceEnd += new GetDistanceEndEventHandler(WorkbookVM_GetDistanceEnd);
            viewModel.WorkbookUnlocked += new EventHandler(WorkbookVM_WorkbookUnlocked);
            viewModel.SelectedSheetChanged += new EventHandler(WorkbookVM_SelectedSheetChanged);
        }
        else
        {
            viewModel.GetOptimizedBypassEcaDistance -= new GetOptimizedBypassEcaDistanceEventHandler(WorkbookVM_GetOptimizedBypassEcaDistance);
            viewModel.WorkbookClosingRequestReceived -= new Action<string>(WorkbookVM_WorkbookClosingRequestReceived);
            viewModel.SheetUpdated -= new EventHandler(WorkbookVM_SheetUpdated);
            viewModel.GetBypassEcaDistance -= new GetBypassEcaDistanceEventHandler(WorkbookVM_GetBypassEcaDistance);
            viewModel.GetDistanceEnd -= new GetDistanceEndEventHandler(WorkbookVM_GetDistanceEnd);
            viewModel.WorkbookUnlocked -= new EventHandler(WorkbookVM_WorkbookUnlocked);
            viewModel.SelectedSheetChanged -= new EventHandler(WorkbookVM_SelectedSheetChanged);
        }
    }

    private void WWorkbook_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        this.BestFitColumns();
    }

    #endregion

    #region Window Position

    /// <summary>
    /// Writes the rendered ActualHeight and ActualWidth under the same value names that
    /// LoadWindowPosition reads.
    /// </summary>
    private void SaveWindowPosition()
    {
        using RegistryKey? rootKey = Registry.CurrentUser.CreateSubKey(AppInfo.RegistryKeyPath);

        rootKey.SetDouble("WorkbookWindow_Height", this.ActualHeight);
        rootKey.SetDouble("WorkbookWindow_Width", this.ActualWidth);
        rootKey.SetInt32("WorkbookWindow_WindowState", (int)this.WindowState);
    }

    #endregion

    #region Load Window & Close Window

    private void WWorkbook_Loaded(object sender, RoutedEventArgs e)
    {
        // The screen is chosen by the mouse cursor's position at load time, so the window opens on
        // the monitor the user is pointing at.
        Screen currentScreen = Screen.FromPoint(System.Windows.Forms.Control.MousePosition);

        this.MoveToScreen(currentScreen);

        // The splash is shown before the base load, ribbon and sheet set-up so it covers that
        // work.
        SetLoadingDecoratorVisible(true);

        BaseWindow_Loaded(sender, e);

        // UserLog Updating Start
        UserLog userLog = TrackingLog.GetUserLog(Runtime.LoginUser);
        // Read, add one, write back: for example, a count of 4 is stored as 5.
        int updateCount = TrackingLog.GetUpdateEntryCount(userLog);
        TrackingLog.SetUpdateEntryCount(userLog, updateCount + 1);
        // UserLog Updating End

        InitializeRibbon();

        InitializeSheetControls();
    }

    private void SetLoadingDecoratorVisible(bool isVisible, bool restoreBinding = false)
    {
        ldDecorator.IsSplashScreenShown = isVisible;

        if (restoreBinding)
        {
            // Setting IsSplashScreenShown directly can replace its binding; with restoreBinding
            // the binding in bndSplashScreenShown is set again so the decorator follows its source
            // once more.
            BindingOperations.SetBinding(ldDecorator, LoadingDecorator.IsSplashScreenShownProperty, bndSplashScreenShown);
        }
    }

    /// <summary>
    /// Workbook Window는 Shown에서 로딩 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WWorkbook_Shown(object sender, EventArgs e)
    {
        // Status is loaded and the panel enabled before anything is queued, so the queued work
        // finds an enabled panel.
        LoadStatus();

        dpWorkbook.IsEnabled = true;

        // Background priority lets layout and rendering queued at higher priority run before the
        // view options are applied.
        Application.Current.Dispatcher.BeginInvoke(new Action(ApplyViewOptions), DispatcherPriority.Background);

        // Only a window opened as a start operation in online mode refreshes on show; the refresh
        // goes through the dispatcher and then InvokeFrame.BeginInvoke, so it runs after the
        // background view-option work already queued.
        if (isStartOperation && SessionInfo.Current.IsOnlineMode)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                InvokeFrame.BeginInvoke(() =>
                {
                    Refresh();
                });
            }), DispatcherPriority.Background);
        }

        if (SessionInfo.Current.IsUpdateAlarmEnabled)
        {
            UpdateAlarm();
        }
    }

    #endregion

    #region Workbook Message Handler

    /// <summary>
    /// 옵션, Option in Workbook에서 비주얼 트리 변경으로 재바인딩
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WorkbookVM_SelectedSheetChanged(object? sender, EventArgs e)
    {
        var selectedSheet = viewModel.SelectedSheet;

        if (selectedSheet != null)
        {
            // The open editor is closed before the refresh so a pending edit is not lost or shown
            // against the newly selected sheet.
            CloseEditor();
            Refresh();
        }

        // Only the option controls that are not on display reload their sheet here.
        if (nfcNavigationFormula.IsVisible == false)
        {
            nfcNavigationFormula.LoadSheet();
        }

        if (eocEcaOption.IsVisible == false)
        {
            eocEcaOption.LoadSheet();
        }

        this.BestFitColumns();
    }

    private void WorkbookVM_SheetUpdated(object? sender, EventArgs e)
    {
        // Columns are fitted only when the updated sheet is the one on display, so updates to
        // background sheets cause no layout work. The sheet on display shows its worked-out results again.
        if (sender == viewModel.SelectedSheet)
        {
            this.BestFitColumns();
            ScheduleRefresh();
        }
    }

    #endregion

    #region Show Option Dialog

    private void BbiOption_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.ShowOptionDialog();
    }

    #endregion

    #region Save New

    private bool? OpenSaveNewWindow()
    {
        // A missing resource, a resource that is not a bool, or false all throw, so this path runs
        // only when SaveNewEnabled is true.
        if (!(Application.Current.TryFindResource("SaveNewEnabled") is bool isEnabled) || !isEnabled)
        {
            throw new InvalidOperationException();
        }

        bool? saveNew = SaveNewDialog.ShowDialog(viewModel.Workbook.LaytimeSheet, viewModel.Sheets, this.GetDialogStartUpLocation());

        // The dialog's own result is handed to SaveWorkbookAs once the dialog closes and is also
        // returned to the caller.
        return saveNew.OnDialogClosed(() => SaveWorkbookAs(saveNew));
    }

    #endregion

    #region Window Close

    private void WWorkbook_Closing(object sender, CancelEventArgs e)
    {
        // The answer is kept in closeResult; only the string DONTCLOSE cancels the close, and any
        // other value lets it go ahead.
        closeResult = this.QueryClose();

        if (closeResult == "DONTCLOSE")
        {
            e.Cancel = true;
        }
    }

    private void WWorkbook_Closed(object sender, EventArgs e)
    {
        // Handlers are detached first, so the model's events raised during its Close no longer
        // reach this closing window.
        SetEventHandlers(false);

        if (Application.Current.TryFindResource("OpenNewSheetOnClose") is bool openNewSheet && openNewSheet)
        {
            // The new sheet is opened from the model before viewModel.Close runs.
            OperationManager.Instance.OpenNewSheet(viewModel);
        }

        viewModel.Close();
    }
    #endregion

    #region Show Remark Dialog

    private void BbiRemark_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.ShowRemarkDialog();
    }

    /*'--------------------------------------------------------------------------------
      'Sub           : ShowRemarkDialog
      'Description   : Remark 창을 띄운다.
      '--------------------------------------------------------------------------------
      */
    private void ShowRemarkDialog()
    {
        var sheet = viewModel.SelectedSheet;
        // The sheet is captured in a local, so the remark is saved to the sheet selected when the
        // dialog opened even if the selection changes meanwhile.
        var noteDialog = new RemarkDialog(sheet!.Sheet.Note, this.GetWindowPosition(this.GetDialogStartUpLocation()));
        noteDialog.OnClosed(() => sheet.SetRemark(noteDialog.Remark));
    }

    #endregion

    #region Show VoyageResult

    private void BbiResultPlus_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only Voyage sheets have a plus-result dialog; any other type throws with the type in the
        // message.
        if (viewModel.SelectedSheet.SheetType == SheetType.Voyage)
        {
            this.ShowPlusResultDialog((VoyageVM)viewModel.SelectedSheet);
        }
        else
        {
            throw new InvalidOperationException($"Invalid SheetType, SheetType:{viewModel.SelectedSheet.SheetType}");
        }
    }

    #endregion

    #region KeyDown

    private void WWorkbook_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // With Alt held, WPF reports Key.System and puts the real key in SystemKey; only Alt+S
        // opens the result dialog, so a plain S still reaches the grid.
        var key = e.Key == Key.System ? e.SystemKey : e.Key;

        switch (key)
        {
            case Key.S when e.Key == Key.System:
                // Alt+S is marked handled, so it goes no further.
                e.Handled = true;

                CloseEditor();
                ShowPlusResultDialog("Standard");
                break;
            // Escape closes the editor before asking to close the window, so an open edit is ended
            // first.
            case Key.Escape:
                CloseEditor();
                this.CloseRequest();
                break;
            // F5 closes the editor before reloading, so the reload does not run while a cell is
            // being edited.
            case Key.F5:
                CloseEditor();
                this.ReloadSheet();
                break;
        }
    }

    #endregion

    #region Windows Close State
    /// <summary>
    /// 작업창을 닫기위한 처리 구문들을 Event로 처리하면 작업창 닫기가 꼬일 수 있다.
    /// 처리 구문들을 Event가 발생하지 않도록 선처리 구문을 추가
    /// </summary>
    private void CloseEditor()
    {
        // With no selected sheet the type is null and no case matches, so nothing is closed; sheet
        // types without a case are also skipped.
        var currSheetType = viewModel.SelectedSheet?.SheetType;

        switch (currSheetType)
        {
            case SheetType.Voyage:
                ucVoyage.CloseEditor();
                break;
            case SheetType.CargoRelet:
                ucCargoRelet.CloseEditor();
                break;
            case SheetType.TimeCharter:
                ucTimeCharter.CloseEditor();
                break;
        }
    }
    #endregion

    #region Refresh

    private void Refresh()
    {
        // Dispatches the same way as CloseEditor: null or an unlisted sheet type refreshes
        // nothing.
        var currSheetType = viewModel.SelectedSheet?.SheetType;

        switch (currSheetType)
        {
            case SheetType.Voyage:
                ucVoyage.Refresh();
                break;
            case SheetType.CargoRelet:
                ucCargoRelet.Refresh();
                break;
            case SheetType.TimeCharter:
                ucTimeCharter.Refresh();
                break;
        }
    }

    #endregion
}
