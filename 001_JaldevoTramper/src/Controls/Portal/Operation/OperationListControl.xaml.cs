/*
 * Hosts an operation list, links a view model to this control, and routes each refresh request to
 * one of three view-model refresh paths. InitializeViewModel must run first, because the field
 * starts null.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
	public partial class OperationListControl : UserControl
	{
		private OperationListVM viewModel;

		public OperationListControl()
		{
			this.InitializeComponent();
		}

		public void InitializeViewModel(OperationListVM viewModel = null)
		{
			this.viewModel = viewModel ?? new OperationListVM();
			ViewModelExtension.Linking(this, this.viewModel);
		}

		public void Refresh(bool isSearchLinking, StepType? step = null, bool byTabChaning = false)
		{
			// Search linking wins over byTabChaning: a fresh option is loaded for the given step
			// and passed to the view model.
			if (isSearchLinking)
			{
				OperationSearchOption option = new OperationSearchOption();
				option.AutomaticLoadSearch(step);
				this.viewModel.Refresh(option);
				return;
			}
			if (byTabChaning)
			{
				this.viewModel.RefreshSearch();
				return;
			}
			this.viewModel.Refresh();
		}

		private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
		{
			// Skips tab changes fired before loading, while disabled, or with no newly selected
			// tab.
			if (base.IsLoaded && e.NewItem != null && base.IsEnabled)
			{
				this.viewModel.RefreshSearch();
			}
		}

		public void SaveLayout()
		{
			this.ucOperationFolder.SaveLayout();
			this.ucOperationSearch.SaveLayout();
			this.ucOperationCalendar.ucOperationDailyList.SaveLayout();
		}
	}
}
