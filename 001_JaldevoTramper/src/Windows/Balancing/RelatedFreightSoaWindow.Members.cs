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
		/// notices, position); they reach the view model when the window is loaded.
		/// </summary>
		public RelatedFreightSoaWindow()
			: this(new RelatedFreightSoaVM(), null)
		{
			Loaded += (sender, e) =>
			{
				viewModel.Init(Workbook, ActiveSheet, CpType, Contract, Notices);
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
