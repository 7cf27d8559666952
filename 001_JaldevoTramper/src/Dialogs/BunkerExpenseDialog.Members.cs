using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Manager;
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

		private BunkerExpenseDialog(WindowPosition windowPosition, IEnumerable<BunkerExpense> bunkerExpenses)
		{
			this.InitializeComponent();
			this.gcTcOut.Visible = true;
			this.Initialize(bunkerExpenses, null, false);
			WindowPositionManager.SetWindowPosition(windowPosition, this);
		}

		/// <summary>
		/// The dialog on a time charter's bunker expenses, one row each; the prices are not shown.
		/// </summary>
		public static BunkerExpenseDialog Create(WindowPosition windowPosition, MultiBunkerPrice bunkerPrices, IEnumerable<BunkerExpense> bunkerExpenses) =>
			new BunkerExpenseDialog(windowPosition, bunkerExpenses);

		/// <summary>
		/// The dialog on the bunker expenses given, one row each, then the consumption's total.
		/// </summary>
		public BunkerExpenseDialog(WindowPosition windowPosition, IEnumerable<BunkerExpense> bunkerExpenses, BunkerConsumption consumption)
		{
			this.InitializeComponent();
			this.gcTcOut.Visible = false;
			this.Initialize(bunkerExpenses, consumption, false);
			WindowPositionManager.SetWindowPosition(windowPosition, this);
		}
	}
}
