using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaWindow : IBalancingWindow
    {
        /// <summary>
        /// The portal's balancing lists find an open statement by this id.
        /// </summary>
        public int? BalancingId => SoaId;

        /// <summary>
        /// Goes to the item of the statement the portal names: the invoice of that id.
        /// </summary>
        public void ShowItem(string itemId)
        {
            if (int.TryParse(itemId, out int invoiceId))
                ChangeSelectedInvoice(invoiceId);
        }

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
            else
                viewModel.SetId(new Types.Balancing.Soa.HireSoa(), new System.Collections.Generic.List<Types.Balancing.Soa.HireSoaInvoice>());
            return viewModel;
        }
    }
}
