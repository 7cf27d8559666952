/*
 * Loads an installment distribution into the view model inside a wait-indicator run.
 */
using Jaldevo.Tramper.ViewModel.Contract;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Contract
{
	/// <summary>
	/// VoyageCharterContractWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class VoyageCharterContractWindow
	{
		public async void LoadInstallmentDistribution(InstallmentDistributionViewData distribution)
		{
			await RunWithWaitIndicatorAsync(async () =>
			{
				ViewModel.LoadInstallmentDistribution(distribution);
				// An empty SystemIdle dispatch completes only after queued higher-priority
				// dispatcher work, such as layout and rendering, has run.
				await Dispatcher.InvokeAsync(() => { }, DispatcherPriority.SystemIdle);
			});
		}
	}
}
