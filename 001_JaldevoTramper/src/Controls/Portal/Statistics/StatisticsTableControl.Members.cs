using System.Collections.Generic;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
	/// <summary>
	/// The names the operation statistics use for the table's layout, columns and selection.
	/// </summary>
	public partial class StatisticsTableControl
	{
		public IEnumerable<GridColumn> GridColumns => FullColumns;

		public IEnumerable<GridColumn> DetailGridColumns => StandardColumns;

		public int? SelectedOperationCode => SelectedWorkbookId;

		public void LoadLayoutFromFile(string layoutName) => LoadLayout(layoutName);

		public void SaveLayoutToFile(string layoutName) => SaveLayout(layoutName);
	}
}
