using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaWindow
    {
        /// <summary>
        /// The statement <paramref name="soaId" /> with its invoice <paramref name="invoiceId" />
        /// selected, opened as <paramref name="openType" /> says, as Load makes it.
        /// </summary>
        public FreightSoaWindow(int soaId, int? invoiceId, WorkbookOpenType openType, WindowPosition windowPosition)
            : this(CreateFreightSoaVM(soaId, invoiceId, openType), null, windowPosition)
        {
        }

        private static FreightSoaVM CreateFreightSoaVM(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            var viewModel = new FreightSoaVM();
            viewModel.LoadFreightSoaRequested(soaId, invoiceId, openType);
            return viewModel;
        }
    }
}
