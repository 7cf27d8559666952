using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A sheet of a workbook.
    /// </summary>
    public interface ISheet
    {
        string Note { get; set; }

        bool IsEcaApplied { get; set; }

        double? EcaWaterConsumptionCO2 { get; set; }

        double? EcaWaterConsumptionSO2 { get; set; }

        void Validate();

        SheetType SheetType { get; }

        /// <summary>
        /// The indexes of the contracts the sheet is estimated against.
        /// </summary>
        IList<int> ContractIndices { get; }

        /// <summary>
        /// What the sheet lacks, as flags.
        /// </summary>
        SheetStatus SheetStatus { get; }

        /// <summary>
        /// The navigation formula the sheet's distances are figured with, and its field.
        /// </summary>
        int NavigationFormulaType { get; set; }

        int NavigationFormulaField { get; set; }

        /// <summary>
        /// The contract the sheet was made from; null when none.
        /// </summary>
        Contract.IContract Contract { get; set; }

        /// <summary>
        /// A copy of the sheet.
        /// </summary>
        object Clone();

        /// <summary>
        /// The id of the sheet's item in the workbook store; null for a sheet not stored yet.
        /// </summary>
        int? ItemId { get; set; }

        /// <summary>
        /// The off-hire items claimed on the sheet; they are stored with it.
        /// </summary>
        List<OffHireItem> OffHireItems { get; }
    }
}
