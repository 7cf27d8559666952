/*
 * Code-behind for a vessel performance statistics view: filter editors push the period and date
 * range into the view model, and the buttons run search or clear there. Toolbar commands and row
 * double-clicks open a vessel window for the focused grid row. Send, print and export build one
 * report from the rows checked in the view model, not from the grid selection. The view model is
 * read from DataContext on each access, so it must be a StatisticsVesselPerformanceVM before any
 * handler runs.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Tramper.Windows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsVesselPerformanceControl : UserControl
    {
        #region Properties
        /// <summary>
        /// Direct cast: a DataContext of another type throws InvalidCastException on first use.
        /// </summary>
        private StatisticsVesselPerformanceVM ViewModel => (StatisticsVesselPerformanceVM)DataContext;
        /// <summary>
        /// Falls back to CurrentItem, so the focused row counts even when nothing is selected; null
        /// when neither is a view item.
        /// </summary>
        private StatisticsVesselPerformanceViewItem SelectedVesselPerformance =>
             (gStatistics.SelectedItem ?? gStatistics.CurrentItem) as StatisticsVesselPerformanceViewItem;
        /// <summary>
        /// Skips selected grid rows that are not vessel performance items.
        /// </summary>
        private IEnumerable<StatisticsVesselPerformanceViewItem> SelectedVesselPerfromances =>
            gStatistics.SelectedItems.OfType<StatisticsVesselPerformanceViewItem>();
        public int? SelectedVesselId => SelectedVesselPerformance?.VesselId;
        public IEnumerable<int> SelectedVesselIds => SelectedVesselPerfromances?.Select(x => x.VesselId);
        /// <summary>
        /// Checked state is kept by the view model, separate from the grid's selection.
        /// </summary>
        public IEnumerable<StatisticsVesselPerformanceViewItem> CheckedViewItems => ViewModel.GetCheckedViewItems();
        #endregion

        #region Ctors
        public StatisticsVesselPerformanceControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        #region Filter

        /// <summary>
        /// Moves focus on once a filter popup closes, so keyboard entry can continue to the next
        /// editor.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            MoveFocusNext();
        }

        /// <summary>
        /// Enter only closes an open popup; with the popup closed the key is left unhandled.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is PopupBaseEdit popupEdit && popupEdit.IsPopupOpen)
                {
                    popupEdit.ClosePopup();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Uses OriginalSource so focus moves on from the editor where Enter was pressed, not from
        /// the element handling the event.
        /// </summary>
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (e.OriginalSource is BaseEdit edit)
                {
                    MoveFocusNext(edit);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// With no argument it uses the keyboard-focused element, and does nothing if that is not a
        /// UIElement.
        /// </summary>
        private void MoveFocusNext(UIElement focused = null)
        {
            var focusedElement = focused ?? Keyboard.FocusedElement as UIElement;
            if (focusedElement == null)
                return;

            focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Acts only while the popup is open, so a value changed while the popup is closed does not
        /// reset the dates.
        /// </summary>
        private void CbePeriod_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbePeriod.IsPopupOpen)
            {
                try
                {
                    // Invoke runs synchronously, so the dates are set before the finally block
                    // refreshes the editor.
                    Dispatcher.Invoke(() => ViewModel.SetDateByPeriodType((StatisticsPeriodType)e.NewValue));
                }
                finally
                {
                    // Re-reads the bound value even if setting the dates throws, so the editor
                    // shows the view model's period.
                    cbePeriod.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
                }
            }
        }

        private void DteFrom_DateTimeChanged(object sender, EditValueChangedEventArgs e)
        {
            // A cleared editor gives a non-DateTime value, which becomes null and clears the
            // bound.
            ViewModel.DateFrom = e.NewValue as DateTime?;
        }

        private void DteTo_DateTimeChanged(object sender, EditValueChangedEventArgs e)
        {
            ViewModel.DateTo = e.NewValue as DateTime?;
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Clear();
        }

        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Search();
        }
        #endregion

        #region Command

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected())
                ShowVesselWindow(SelectedVesselId.Value);
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => ViewModel.Search();
        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e) => ShowReport(ReportMode.Send);
        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e) => ShowReport(ReportMode.Print);
        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e) => ShowReport(ReportMode.Export);

        /// <summary>
        /// Items are gathered and validated before the report is built. A null report ends the
        /// command with no message.
        /// </summary>
        private void ShowReport(ReportMode reportMode)
        {
            Window window = Window.GetWindow(this);
            var selectedVesselPerformance = ViewModel.GetCheckedViewItems();
            ValidateSelection();

            var report = ViewModel.GetStatisticsVesselPerformanceReport(selectedVesselPerformance.ToList());

            if (report == null)
                return;

            switch (reportMode)
            {
                case ReportMode.Print:
                    report.ShowPreviewDialog(window);
                    break;
                case ReportMode.Export:
                    report.ExportToPdfAndOpenWindow(window);
                    break;
                case ReportMode.Send:
                    report.ExportToPdfAndRequestMail(window, "Vessel Performance");
                    break;
            }

            // Passes only with no TA error and at least one checked item. Otherwise, if the search
            // has rows, it throws NoCheckedVessel; if it has none, NoStatisticsData. Both
            // exceptions leave ShowReport uncaught.
            void ValidateSelection()
            {
                if (!ViewModel.IsTAError && selectedVesselPerformance?.Any() == true)
                    return;

                if (ViewModel.SearchResult.ViewItems?.Any() == true)
                    throw new InvalidOperationException(Strings.NoCheckedVessel);

                throw new InvalidOperationException(Strings.NoStatisticsData);
            }
        }
        #endregion

        #region GridControl

        private void TvStatistics_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckItemSelected())
                ShowVesselWindow(SelectedVesselId.Value);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Shows a warning and returns false when no row is selected or focused, so callers can
        /// safely read SelectedVesselId.Value.
        /// </summary>
        private bool CheckItemSelected()
        {
            if (SelectedVesselPerformance == null)
            {
                this.ShowWarning(Strings.NoSelectedVessel);
                return false;
            }
            return true;
        }

        private void ShowVesselWindow(int vesselId)
        {
            // Each call opens a new window. Restore bounds are set before the vessel is loaded.
            var vesselForm = new PortalWindow();
            vesselForm.SetInitialRestoreBounds();
            vesselForm.ShowVessel(vesselId);
        }
        #endregion

        #region Edits

        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The cast requires the check edit to report a non-null bool.
            ViewModel.SetTAError((bool)e.NewValue);
        }
        #endregion
        #endregion
    }
}
