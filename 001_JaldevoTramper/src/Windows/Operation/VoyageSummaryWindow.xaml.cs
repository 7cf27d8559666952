/*
 * Shows a voyage summary for a workbook in its own window. The constructor wraps the given
 * WorkbookVM in a VoyageSummaryVM on the summary control, and Print builds a report from that same
 * view model for print preview. On load the window sizes itself from the control's width and its
 * owner's height, and Escape or Close shuts it.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// VoyageSummaryWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VoyageSummaryWindow : BaseWindow
    {
        public VoyageSummaryWindow(WindowPosition windowPosition, WorkbookVM workbookVM)
        {
            InitializeComponent();
            SetWindowPosition(windowPosition);

            SummaryControl.DataContext = new VoyageSummaryVM(workbookVM);
        }

        private void BaseWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
                this.Close();

        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The cast works only while the DataContext is still the VoyageSummaryVM assigned in
            // the constructor.
            var report = new VoyageSummaryReport((VoyageSummaryVM)SummaryControl.DataContext);
            Common.PrintPreview(this, report, report.PageWidth);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The extra 34 is added to the control width, so an 800-wide control gives an 834-wide
            // window.
            this.Width = SummaryControl.Width + 34;

            var parent = Owner;
            // Without an owner, the window keeps its own height.
            if (parent != null)
                this.Height = parent.Height - 35;

            this.SetLoadSuccess();
        }
    }
}
