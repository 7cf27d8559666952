using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class VesselListControl
    {
        /// <summary>
        /// Imports vessels from files into the selected folder.
        /// </summary>
        private void HandleImportEvent() => OpenImportVessel(ImportMode.File);

        /// <summary>
        /// Exports the selected vessels.
        /// </summary>
        private void HandleExportEvent() => OpenExportVessel(SelectedVesselIds.ToList());
    }
}
