using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetInfoExtensions
    {
        /// <summary>
        /// Starts an operation of the sheet, saved under the file name in the folder, with the
        /// contract's vessel (else the section's) and the sheet's contract, and gives the
        /// operation's id.
        /// </summary>
        public static int StartOperation(this SheetInfo sheetInfo, ISheet sheet, VesselData sectionVessel, VesselData contractVessel, string fileName, int folderId)
        {
            var contracts = new Dictionary<ContractType, int?>();
            if (sheet?.Contract != null)
                contracts[ContractUtil.GetContractType(sheet.Contract)] = sheet.Contract.ContractId;

            return WorkbookVM.Create(sheet, sheetInfo?.Name, contractVessel ?? sectionVessel, sheetInfo?.Name, fileName, null,
                contracts, null, folderId > 0 ? folderId : (int?)null);
        }
    }
}
