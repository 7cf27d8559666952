using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing
{
	/// <summary>
	/// Opens the windows of the related freight statement view models.
	/// </summary>
	public static class RelatedFreightSoaVMExtensions
	{
		public static RelatedFreightSoaWindow Show(this RelatedFreightSoaVM viewModel, WindowPosition windowPosition) =>
			new RelatedFreightSoaWindow(viewModel, windowPosition);

		/// <summary>
		/// The window of a new freight statement; the caller shows it.
		/// </summary>
		public static FreightSoaWindow Show(this ViewModel.Balancing.Soa.FreightSoaVM viewModel, WindowPosition windowPosition) =>
			new FreightSoaWindow(viewModel, null, windowPosition);
	}
}
