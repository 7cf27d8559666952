/*
 * Passes vessel data to the active sheet of a workbook window, choosing the call by the sheet view
 * model's type.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class VesselDataApplier
    {
        /// <summary>
        /// Gives the vessel saved in the vessel dialog to the active sheet of the window.
        /// </summary>
        internal static void Apply(WorkbookWindow window, int? id, VesselData data)
        {
            // Null data returns at once, before the id is applied.
            if (data == null)
                return;
            // A given id overwrites the data's own Id before the sheet receives it.
            if (id.HasValue)
                data.Id = id.Value;
            // Only voyage, time charter and cargo relet sheets take the data; other sheets, or a
            // data context that is not a WorkbookVM, change nothing.
            switch ((window.DataContext as WorkbookVM)?.ActiveSheet)
            {
                case VoyageVM voyageVM:
                    voyageVM.UpdateVessel(data);
                    break;
                case TimeCharterVM timeCharterVM:
                    timeCharterVM.UpdateVessel(data);
                    break;
                case CargoReletVM cargoReletVM:
                    cargoReletVM.UpdateVessel(data);
                    break;
            }
        }
    }
}
