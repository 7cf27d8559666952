/*
 * Gives the column option control an Initialize entry that passes both column sets, grid columns
 * first, to InitializeColumns.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
	public partial class StatisticsTableColumnOptionControl
	{
		public void Initialize(IEnumerable<GridColumn> gridColumns, IEnumerable<GridColumn> detailGridColumns) =>
			InitializeColumns(gridColumns, detailGridColumns);
	}
}
