/*
 * Edits the SOF items of a voyage's ports through a PortSofListVM held as the DataContext, which
 * is initialized from the constructor's arguments. After the window is first shown, the edit and
 * output columns and the window are widened by the hidden scroll extents, and isShown then lets
 * later grid resizes cap the edit column. Switching between items tells the view model and resets
 * every scroll position, while switching inner tabs moves focus to that tab's control. OK saves
 * and closes, and Save saves but keeps the window open.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Controls.PortSof;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.PortSof
{
  /// <summary>
  /// Interaction logic for PortSofWindow.xaml
  /// </summary>
  public partial class PortSofWindow : BaseWindow
  {
    #region Variables

    private Boolean isShown = false;

    #endregion

    #region Property

    /// <summary>
    /// Casts DataContext, so it only works once the XAML loaded by InitializeComponent has set it;
    /// otherwise the first member access throws.
    /// </summary>
    private PortSofListVM ViewModel => (PortSofListVM)DataContext;
    public VoyagePortSection PortSection => ViewModel.PortSection;
    public Boolean IsSaved { get; private set; }

    #endregion

    #region Constructors

    public PortSofWindow(WindowPosition windowPosition, VoyageSheet sheet, OperationWorkbook workbook, String focusPortItemId, Boolean canModify)
    {
      InitializeComponent();

      ViewModel.Initialize(sheet, workbook, focusPortItemId, canModify);
      windowPosition.Restore(this);
      ViewModel.CurrentItemUpdated += ViewModel_CurrentItemUpdated;
    }

    #endregion

    #region Window Events

    private void WPortSof_Shown(Object sender, EventArgs e)
    {
      // Deferred to ContextIdle so layout has run and the extent and actual widths reflect
      // rendered content.
      wPortSof.Dispatcher.BeginInvoke(new Action(() =>
      {
        Double informationExtent = sbInformation.ExtentWidth;
        cdEdit.Width = new GridLength(cdEdit.ActualWidth + informationExtent);
        Double outputExtent = sbOutput.ExtentWidth;
        UpdateLayout();
        // Set before the window is widened so size changes from here on also refresh the edit
        // column cap.
        isShown = true;
        Width = Width + (informationExtent + outputExtent);
        cdOutput.Width = new GridLength(cdOutput.ActualWidth + outputExtent, GridUnitType.Star);
        RefreshSectionMaxSize();
      }), DispatcherPriority.ContextIdle);
    }

    private void GMain_SizeChanged(Object sender, SizeChangedEventArgs e)
    {
      if (isShown) RefreshSectionMaxSize();
    }

    private void RefreshSectionMaxSize()
    {
      // Example: grid 1000 wide, output MinWidth 300, splitter 5 gives 1000 - 300 - 5 - 9 = 686 as
      // the edit column's maximum.
      cdEdit.MaxWidth = gMain.ActualWidth - cdOutput.MinWidth - cdSplitter.ActualWidth - 9;
    }

    #endregion

    #region Command Event Handlers

    /// <summary>
    /// Passes false to Save and closes with a true result; BtnSave_Click passes true, stays open
    /// and records IsSaved for the caller.
    /// </summary>
    private void BtnOk_Click(Object sender, RoutedEventArgs e)
    {
      finalizeDialog?.Invoke();
      ViewModel.Save(false);
      DialogResult = true;
    }

    private void BtnCancel_Click(Object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void BtnSave_Click(Object sender, RoutedEventArgs e)
    {
      finalizeDialog?.Invoke();
      ViewModel.Save(true);
      IsSaved = true;
    }

    private void TcItems_SelectionChanged(Object sender, TabControlSelectionChangedEventArgs e)
    {
      PortSofVM portSof = e.OldSelectedItem as PortSofVM;
      PortSofVM newSof = e.NewSelectedItem as PortSofVM;
      // Skips the switch when either side is not a PortSofVM, such as a selection with no previous
      // item, or while common fees are shown.
      if (portSof == null || newSof == null || ViewModel.IsShownCommonFees) return;
      ViewModel.ChangePortSof(newSof);
      ResetScroll();
    }
    #endregion

    #region Method

    private void ResetScroll()
    {
      List<ScrollViewer> viewers = new List<ScrollViewer>();
      viewers.Add(sbOutput);
      viewers.Add(sbInformation);
      viewers.Add(sbHoliday);
      viewers.ForEach(s =>
      {
        s.ScrollToVerticalOffset(0);
        s.ScrollToHorizontalOffset(0);
      });
      this.ucEvent.ResetScroll();
      this.ucWeather.ResetScroll();
    }

    private void UcInformation_ApplyAccountsIdClick(Object sender, ItemRenamedEventArgs e)
    {
      ViewModel.ApplyAccountId(e.AccountName, e.FinanceCode, e.OwnerCode);
    }

    private Boolean UcInformation_IsExistDuplicatedAccountNames(String accountName)
    {
      return ViewModel.IsExistDuplicatedAccountNames(accountName);
    }

    private void UcOutput_DataContextChanged(Object sender, DependencyPropertyChangedEventArgs e)
    {
      RefreshSofMinWidth();
    }

    private void ViewModel_CurrentItemUpdated()
    {
      RefreshSofMinWidth();
    }

    private void RefreshSofMinWidth()
    {
      PortSofVM pofVM = ViewModel.CurrentItem;
      if (pofVM == null) return;
      // Widens the output with the timeline column count: 3 columns give 41 + 3 * 42 = 167.
      ucOutput.MinWidth = 41 + pofVM.Output.Timeline.Columns.Count * 42;
    }

    private void BtnPrint_Click(Object sender, RoutedEventArgs e)
    {
      // Assumes a current item exists; unlike RefreshSofMinWidth there is no null check here.
      this.showPrintWindow(ViewModel.CurrentItem.getPrintPorts());
    }

    private void TcPortSof_SelectionChanged(Object sender, TabControlSelectionChangedEventArgs e)
    {
      // Deferred so focus is set after the tab switch has been processed; only the four known tabs
      // get focus.
      Application.Current.Dispatcher.BeginInvoke(new Action(() =>
      {
        Object selectedTab = e.NewSelectedItem;
        if (selectedTab == tiInformation) { ucInformation.InitFocus(); return; }
        if (selectedTab == tiEvent) { ucEvent.InitFocus(); return; }
        if (selectedTab == tiHoliday) { ucHoliday.InitFocus(); return; }
        if (selectedTab == tiWeather) { ucWeather.InitFocus(); }
      }), DispatcherPriority.ContextIdle);
    }
    #endregion
  }
}
