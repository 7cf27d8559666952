using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
	public partial class OptimizedBypassEcaWindow
	{
		/// <summary>
		/// The bypass option the user chose, as the operation workbook reads it.
		/// </summary>
		public BypassEcaOptions SelectedOption => BypassEcaOption;

		/// <summary>
		/// The operation workbook calls this before showing the window; the constructor has set
		/// the window up already, so nothing is left to do.
		/// </summary>
		public void Initialize()
		{
		}

		/// <summary>
		/// The distance of the chosen route; null when no route is chosen or it has none.
		/// </summary>
		public double? OptimizedDistance => SelectedSheet?.Distance;
	}
}
