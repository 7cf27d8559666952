/*
 * Code-behind for a grid of captain reports. The refresh button and the record-report editor pass
 * their requests to the view model that GetViewModel finds, and do nothing when it finds none. A
 * row double-click is raised again as ReportDoubleClick. Cells of rows whose TaskID is null or
 * negative get a highlighted background, and the open button starts a monitor window for the
 * selected report.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CaptainReportListControl.xaml 的交互逻辑
    /// </summary>
    public partial class CaptainReportListControl : UserControl
    {
        /// <summary>
        /// Parsed once per control from the hex color and shared by every highlighted cell.
        /// </summary>
        private readonly System.Windows.Media.Brush blockedBrush =
            (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#EEF3CB");

        public CaptainReportListControl()
        {
            InitializeComponent();
        }

        private CaptainReportListVM ViewModel => DataContext as CaptainReportListVM;

        /// <summary>
        /// The event carries no data; SelectedReport gives the clicked row.
        /// </summary>
        public event EventHandler ReportDoubleClick;

        /// <summary>
        /// Null when nothing is selected or the selected item is not a CaptainReport.
        /// </summary>
        public CaptainReport SelectedReport => gReport.SelectedItem as CaptainReport;

        #region UI Event

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            var vm = this.GetViewModel<CaptainReportListVM>();
            if (vm is null) return;

            vm.Refresh();
        }

        private void CeRecordReport_EditValueChanged(object sender, RoutedEventArgs e)
        {
            var vm = this.GetViewModel<CaptainReportListVM>();
            if (vm is null) return;

            vm.LoadData();
        }

        private void TvReport_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ReportDoubleClick?.Invoke(this, EventArgs.Empty);
        }

        private void TvReport_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyBlockedBackground();
            }

            void ApplyBlockedBackground()
            {
                // The focused cell of a focused row keeps the grid's own look unless another
                // handler already set it.
                if (e.RowSelectionState == SelectionState.Focused && !e.Handled && e.Column.IsFocused) return;

                var report = gReport.GetRow(e.RowHandle) as CaptainReport;
                if (report is null) return;

                // A TaskID of null or -1 is highlighted, while 0 or any positive value keeps the
                // default background.
                if (report.TaskID is null || report.TaskID < 0)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
            }
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = gReport.SelectedItem as CaptainReport;
            if (report is null) Msg.Show(this, "Select order first");
            else
                new PortalWindow().OpenMonitor(Window.GetWindow(this), report.OrderID,
                    (MonitorStep)this.GetViewModel<CaptainReportListVM>().Step, report.TaskID ?? 0);
        }
        #endregion
    }
}
