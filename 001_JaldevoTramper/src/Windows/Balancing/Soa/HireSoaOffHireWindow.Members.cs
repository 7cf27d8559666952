using System.Linq;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Balancing.HireSoa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
	public partial class HireSoaOffHireWindow
	{
		/// <summary>
		/// The off-hire entry as the window edited it.
		/// </summary>
		public HireSoaOffHire OffHire => ViewModel.Data;

		/// <summary>
		/// Offers the bunker types no other bunker row of the off-hire holds, and the row's own.
		/// </summary>
		private void CbeBunkerTypeSelect_PopupOpened(object sender, RoutedEventArgs e)
		{
			if (sender is not BunkerTypeComboBoxEdit comboBox)
				return;

			var row = (comboBox.DataContext as EditGridCellData)?.RowData.Row as HireSoaOffHireBunker;
			var usedTypes = ViewModel.Data.Bunker.Where(item => item != row).Select(item => item.BunkerType).ToList();
			comboBox.ItemsSource = Jaldevo.Lib.EnumLib.GetValues<Jaldevo.Types.BunkerType>()
				.Select(type => type.ToString())
				.Where(type => usedTypes.Contains(type) == false)
				.ToList();
		}

		/// <summary>
		/// The end time of the last hire line follows the off-hire end and cannot be typed: it is greyed.
		/// </summary>
		private void ApplyHireCellForeground(CustomCellAppearanceEventArgs e)
		{
			if (e.Column == gcHireEndTime &&
				gcHire.GetRow(e.RowHandle) is Tramper.Types.Balancing.Soa.HireSoaHireItem item &&
				item == ViewModel.Data.Root.Hire.LastOrDefault())
			{
				e.Result = Brushes.Gray;
				e.Handled = true;
			}
		}
	}
}
