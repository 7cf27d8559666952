using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Dialogs
{
	public partial class BunkerExpenseDialog
	{
		/// <summary>
		/// One row a bunker expense, then the sheet's total; an edited or invalid sheet's total is
		/// not figured yet, so it gets no total row.
		/// </summary>
		private void Initialize(IEnumerable<BunkerExpense> items, BunkerConsumption consumption, bool isInvalidSheet)
		{
			var rows = items.Select(item => GetBunkerExpenseDetailViewItem(item.BunkerType.ToString(), item, item.Consumption)).ToList();
			if (!isInvalidSheet && consumption != null)
			{
				rows.Add(GetBunkerExpenseDetailViewItem("Total", null, consumption));
			}
			gcGridControl.ItemsSource = rows;
		}
	}
}
