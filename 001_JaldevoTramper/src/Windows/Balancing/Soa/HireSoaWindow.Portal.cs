using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaWindow
    {
        /// <summary>
        /// The statement the portal opens: <paramref name="balancingId" /> for a saved one, null for a new one.
        /// </summary>
        public HireSoaWindow(Window owner, WindowPosition? windowPosition, int? balancingId)
            : this(CreatePortalHireSoaVM(balancingId), null, windowPosition!)
        {
            Owner = owner;
        }

        private static HireSoaVM CreatePortalHireSoaVM(int? balancingId)
        {
            var viewModel = new HireSoaVM();
            if (balancingId is int soaId)
                viewModel.SetId(soaId, null, WorkbookOpenType.Edit);
            return viewModel;
        }
    }
}
