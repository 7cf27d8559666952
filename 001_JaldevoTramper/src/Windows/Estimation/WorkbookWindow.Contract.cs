using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
	/// <summary>
	/// The members the contract windows use to open a workbook from a contract and to find an open one.
	/// </summary>
	public partial class WorkbookWindow
	{
		/// <summary>
		/// A window on a new, empty workbook, centred on the screen.
		/// </summary>
		public WorkbookWindow()
			: this(new WorkbookVM(), new WindowPosition(null, WindowStartupLocation.CenterScreen))
		{
		}

		/// <summary>
		/// A window on a new, empty workbook, centred on <paramref name="owner" />.
		/// </summary>
		public WorkbookWindow(Window owner)
			: this(new WorkbookVM(), new WindowPosition(owner, WindowStartupLocation.CenterOwner))
		{
		}

		public WorkbookVM ViewModel => viewModel;

		public void SetVisible(bool visible)
		{
			if (visible)
			{
				Show();
			}
			else
			{
				Hide();
			}
		}

		/// <summary>
		/// Loads the contract into a sheet of <paramref name="sheetType" /> and shows the window.
		/// </summary>
		public void CreateWorkbookEx(SheetType sheetType, IContract contract)
		{
			LoadContract(sheetType, contract);
			Show();
		}

		public bool ControlEnable
		{
			get => IsEnabled;
			set => IsEnabled = value;
		}

		/// <summary>
		/// The open window of the workbook; null when none is open.
		/// </summary>
		public static WorkbookWindow Find(int? workbookId) =>
			Application.Current?.Windows.OfType<WorkbookWindow>().FirstOrDefault(window => window.WorkbookId == workbookId);

		public static WorkbookWindow FindOpened(int? workbookId) => Find(workbookId);

		/// <summary>
		/// Takes in the MAMD data of a link file, as <see cref="ApplyMamd" /> does.
		/// </summary>
		public void FromMamd(string linkData) => ApplyMamd(new Jaldevo.App.Data.MamdData { Text = linkData });

		/// <summary>
		/// Loads the contract into the workbook as a sheet of the sheet's type; true when the workbook took it.
		/// </summary>
		internal bool ApplyContract(ISheet sheet, IContract contract)
		{
			viewModel.LoadContractBy(sheet.SheetType, contract);
			return ReferenceEquals(viewModel.LoadedContract, contract);
		}
	}
}
