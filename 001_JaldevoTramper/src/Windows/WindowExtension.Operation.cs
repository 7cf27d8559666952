using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows
{
    public static partial class WindowExtension
    {
        /// <summary>
        /// The commission window of an operation voyage sheet.
        /// </summary>
        public static CommissionWindow CreateOperationWindow(WindowPosition windowPosition, CommissionType commissionType,
            VoyageCargoSection cargoSection, VoyagePortSection portSection, int? cargoIndex = null)
            => new CommissionWindow(windowPosition, commissionType, cargoSection, portSection, cargoIndex);
    }
}
