using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaWindow : IBalancingWindow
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
        public FreightSoaWindow(Window owner, WindowPosition? windowPosition, int? balancingId)
            : this(CreatePortalFreightSoaVM(balancingId), null!, windowPosition!)
        {
            Owner = owner;
        }

        private static FreightSoaVM CreatePortalFreightSoaVM(int? balancingId)
        {
            var viewModel = new FreightSoaVM();
            if (balancingId is int soaId)
                viewModel.LoadFreightSoaRequested(soaId, null, WorkbookOpenType.Edit);
            else
                viewModel.CreateFreightSoaRequested(new Types.Balancing.Soa.FreightSoa(), new System.Collections.Generic.List<Types.Balancing.Soa.FreightSoaInvoice>());
            return viewModel;
        }
    }
}
