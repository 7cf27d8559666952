using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class SheetVMCheckExtensions
    {
        /// <summary>
        /// Whether a distance may be taken into the sheet: it must hold a sheet and be editable;
        /// otherwise the user is told so and false is given.
        /// </summary>
        public static bool CheckIsEcaMamd(this ISheetVM sheetVM, Window owner)
        {
            if (sheetVM.Sheet != null && sheetVM.IsEditable)
                return true;
            MessageBox.Show(owner, "The sheet cannot take a distance.", owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        /// <summary>
        /// Whether the user holds no right on the vessel, so that it is not taken into a sheet.
        /// </summary>
        public static bool CheckICadVessel(this VesselItem vessel, Window owner) => vessel.RightType == VesselRightType.None;
    }
}
