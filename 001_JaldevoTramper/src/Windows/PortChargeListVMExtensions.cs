using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.PortCharge;

namespace Jaldevo.Tramper.Windows
{
    public static class PortChargeListVMExtensions
    {
        /// <summary>
        /// The port charge window over the view model loaded.
        /// </summary>
        public static PortChargeWindow Load(this PortChargeListVM viewModel, bool firstShowCanalToll, WindowPosition windowPosition, bool isNaVisible) =>
            new PortChargeWindow(viewModel, firstShowCanalToll, windowPosition, isNaVisible);
    }
}
