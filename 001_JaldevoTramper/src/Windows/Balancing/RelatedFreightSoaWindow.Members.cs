using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;

namespace Jaldevo.Tramper.Windows.Balancing
{
	public partial class RelatedFreightSoaWindow
	{
		/// <summary>
		/// The window on the values its caller sets (sheet, workbook, contract, charter party,
		/// notices, position); they reach the view model when the window is loaded, and the list of
		/// the stored statements shows only when there are some.
		/// </summary>
		public RelatedFreightSoaWindow()
		{
			InitializeComponent();
			viewModel = new RelatedFreightSoaVM();
			DataContext = viewModel;
			Loaded += (sender, e) =>
			{
				viewModel.Init(Workbook, ActiveSheet, CpType, Contract, Notices);
				if (!viewModel.BalancingItems.Any())
					ShowCreateLayout();
				WindowPosition.SetLocation(WindowPosition, this);
			};
		}

		public VoyageCharterContract Contract { get; set; }

		public ISheet ActiveSheet { get; set; }

		public OperationWorkbook Workbook { get; set; }

		public CharterPartyType? CpType { get; set; }

		public List<INotice> Notices { get; set; }
	}
}
