using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaWindow
    {
        /// <summary>
        /// The statement <paramref name="soaId" /> with its invoice <paramref name="invoiceId" />
        /// selected, opened as <paramref name="openType" /> says, as Load makes it.
        /// </summary>
        public HireSoaWindow(int soaId, int? invoiceId, WorkbookOpenType openType, WindowPosition windowPosition)
            : this(CreateHireSoaVM(soaId, invoiceId, openType), null, windowPosition)
        {
        }

        private static HireSoaVM CreateHireSoaVM(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            var viewModel = new HireSoaVM();
            viewModel.SetId(soaId, invoiceId, openType);
            return viewModel;
        }
    }
}
