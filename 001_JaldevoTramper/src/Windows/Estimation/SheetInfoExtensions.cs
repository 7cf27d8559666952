using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetInfoExtensions
    {
        /// <summary>
        /// Starts an operation of the sheet, saved under the file name in the folder, with the
        /// section's and the contract's vessels, and gives the operation's id. The operation
        /// service is not rebuilt, so no operation is made and the id is 0.
        /// </summary>
        public static int StartOperation(this SheetInfo sheetInfo, ISheet sheet, VesselData sectionVessel, VesselData contractVessel, string fileName, int folderId) => 0;
    }
}
