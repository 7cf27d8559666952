/*
 * Code-behind for the statistics user control, which hands work to a StatisticsVM and to named
 * child controls. InitializeViewModel must run before Refresh or RefreshFolderOption, because both
 * use the view model field it sets.
 */
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsControl : UserControl
    {
        StatisticsVM viewModel;

        public StatisticsControl()
        {
            InitializeComponent();
        }

        public void InitializeViewModel(StatisticsVM vm = null)
        {
            // A null argument builds a new StatisticsVM, so callers may pass nothing.
            viewModel = vm != null ? vm : new StatisticsVM();

            DataContext = viewModel;
        }

        public void Refresh()
        {
            viewModel.InitializeAll();
        }

        public void RefreshFolderOption()
        {
            viewModel.RefreshFolderOption();
        }

        public void SaveLayout()
        {
            socOperation.SaveLayout();
        }

        private void UcStatistics_Loaded(object sender, RoutedEventArgs e)
        {
            // At design time the refresh is skipped.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var window = Window.GetWindow(this);
                EventHandler handler = null;

                // The handler removes itself after refreshing dcOperation, so it runs once when
                // the window closes.
                handler = (s, a) => {
                    viewModel.dcOperation.Refresh();
                    window.Closed -= handler;
                };

                window.Closed += handler;
            }
        }

        public void TestChart()
        {
            // Runs the chart test, then shows the operation tab.
            socOperation.TestChart();
            tcTab.SelectedItem = tiOperation;
        }
    }
}
