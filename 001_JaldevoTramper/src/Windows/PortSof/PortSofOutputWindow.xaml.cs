/*
 * Code-behind for a dialog that edits one voyage port's SOF data. The constructor wraps the port
 * item in VoyagePortData, builds a PortSofVM from it together with the workbook, port item and
 * cargo item, binds that view model as DataContext and moves the window to the given position. OK
 * and Cancel set DialogResult, and Escape closes the window.
 */
using Jaldevo.App.Win.Tools;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Model.VoyageData;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortSof;
using System;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.PortSof
{
    public partial class PortSofOutputWindow : BaseWindow
    {
        readonly PortSofVM viewModel;

        public PortSofOutputWindow(WindowPosition windowPosition, VoyagePortItem portItem, VoyageCargoItem syncCargoItem, OperationWorkbook workbook)
        {
            InitializeComponent();

            viewModel = new PortSofVM(new VoyagePortData(portItem), workbook, portItem, syncCargoItem, syncronizeTimeRange: false);

            DataContext = viewModel;

            MovingWindow(windowPosition, this);
        }

        private void WPortSof_Shown(object sender, EventArgs e)
        {
            // Queued at ContextIdle so it runs after layout has settled. The window then grows by
            // the height that sbPortSof reports for its horizontal scrollbar.
            Dispatcher.InvokeAsync(() => Height += sbPortSof.HorizontalScrollbarHeight(), DispatcherPriority.ContextIdle);
        }

        private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void WPortSof_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                wPortSof.Close();
        }
    }
}
