using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
	public partial class VoyageContractWindow
	{
		/// <summary>
		/// The contract the portal opens: <paramref name="contractId" /> for a saved one, null for a new one.
		/// </summary>
		public VoyageContractWindow(Window owner, WindowPosition? windowPosition, int? contractId, bool isReadOnly)
			: this(CreatePortalVM(contractId, isReadOnly), windowPosition!)
		{
			Owner = owner;
		}

		private static VoyageContractVM CreatePortalVM(int? contractId, bool isReadOnly)
		{
			var vm = new VoyageContractVM();
			vm.IsReadOnly = isReadOnly;
			vm.Setup(contractId);
			return vm;
		}
	}
}
