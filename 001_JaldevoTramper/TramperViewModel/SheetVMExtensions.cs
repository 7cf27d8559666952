using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What a workbook window asks of its selected sheet. Only the sheets of an operation workbook
    /// keep these; on any other sheet they do nothing.
    /// </summary>
    public static class SheetVMExtensions
    {
        public static void Undo(this ISheetVM sheetVM) => (sheetVM as OperationSheetVM)?.Undo();

        public static void Redo(this ISheetVM sheetVM) => (sheetVM as OperationSheetVM)?.Redo();

        public static Jaldevo.Types.AntiPiracyTypes? GetAntiPiracyType(this ISheetVM sheetVM) => (sheetVM as OperationSheetVM)?.GetAntiPiracyType();

        public static void SetAntiPiracy(this ISheetVM sheetVM, Jaldevo.Types.AntiPiracyTypes antiPiracyType) => (sheetVM as OperationSheetVM)?.SetAntiPiracy(antiPiracyType);

        public static void SetRemark(this ISheetVM sheetVM, string remark) => (sheetVM as OperationSheetVM)?.SetRemark(remark);

        public static void UpdateEcaOption(this ISheetVM sheetVM, bool isEcaApplied, double? ecaWaterConsumptionCO2, double? ecaWaterConsumptionSO2)
        {
            (sheetVM as OperationSheetVM)?.UpdateEcaOption(isEcaApplied, ecaWaterConsumptionCO2, ecaWaterConsumptionSO2);
        }

        public static void LoadSheet(this ISheetVM sheetVM, ISheet sheet) => (sheetVM as OperationSheetVM)?.LoadSheet(sheet);

        public static void RestoreSheetData(this ISheetVM sheetVM, ISheet sheet) => (sheetVM as OperationSheetVM)?.RestoreSheetData(sheet);

        public static void GetDistance(this ISheetVM sheetVM) => (sheetVM as OperationSheetVM)?.GetDistance();

        public static void FromDistance(this ISheetVM sheetVM, RdmlData rdmlData) => (sheetVM as OperationSheetVM)?.FromDistance(rdmlData);

        /// <summary>
        /// Checks the sheet the view model shows.
        /// </summary>
        public static void Validate(this ISheetVM sheetVM) => sheetVM.Sheet?.Validate();

        public static SheetType GetSheetType(this ISheetVM sheetVM) => sheetVM.Type;

        public static void UpdateNavigationFormulaType(this ISheetVM sheetVM, int navigationFormulaType, int navigationFormulaField)
        {
            (sheetVM as OperationSheetVM)?.UpdateNavigationFormulaType(navigationFormulaType, navigationFormulaField);
        }

        /// <summary>
        /// Whether the sheet holds no port; a view model without a sheet is empty.
        /// </summary>
        public static bool IsEmpty(this ISheetVM sheetVM)
        {
            switch (sheetVM.Sheet)
            {
                case Types.Voyage.VoyageSheet voyage:
                    return voyage.IsEmpty();
                case Types.CargoRelet.CargoReletSheet cargoRelet:
                    return cargoRelet.PortSection.Ports.Count == 0;
                case Types.TimeCharter.TimeCharterSheet timeCharter:
                    return timeCharter.Ports.Count == 0;
                default:
                    return sheetVM.Sheet == null;
            }
        }

        /// <summary>
        /// Loads the sheet view model from the sheet it holds.
        /// </summary>
        public static void Load(this ISheetVM sheetVM) => sheetVM.LoadSheet(sheetVM.Sheet);

        /// <summary>
        /// Calculates the sheet; only a voyage keeps what it comes to.
        /// </summary>
        public static void CalculateProcess(this ISheetVM sheetVM) => (sheetVM as VoyageVM)?.CalculateProcess();
    }
}
