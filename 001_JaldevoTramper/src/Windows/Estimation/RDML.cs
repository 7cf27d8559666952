using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Distance (RDML) files of the estimation workbook.
    /// </summary>
    public static class RDML
    {
        public static RdmlData Load(string filePath, bool mustExist) => RdmlReader.Read(filePath, mustExist);

        /// <summary>
        /// The voyage the route data is for. The route data holds no sheet of its own, so it is a
        /// new voyage.
        /// </summary>
        public static ISheetVM GetSelectedVoyage(RdmlData rdmlData) => new VoyageVM();
    }
}
