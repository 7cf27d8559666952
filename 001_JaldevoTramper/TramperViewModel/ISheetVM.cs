using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of a sheet of a workbook.
    /// </summary>
    public interface ISheetVM
    {
        string Name { get; }

        SheetType Type { get; }

        SheetType SheetType { get; }

        ISheet Sheet { get; }

        void SetSheetReadOnly(bool isReadOnly);

        void SetSheetEdit(bool isEdit);

        int? SheetId { get; }

        ISheetVM SheetContext { get; }

        SheetValidator Validator { get; }

        void Undo();

        void Redo();

        Jaldevo.Types.AntiPiracyTypes? GetAntiPiracyType();

        void SetAntiPiracy(Jaldevo.Types.AntiPiracyTypes antiPiracyType);

        void SetRemark(string remark);

        void UpdateEcaOption(bool isEcaApplied, double? ecaWaterConsumptionCO2, double? ecaWaterConsumptionSO2);

        void LoadSheet(ISheet sheet);

        void RestoreSheetData(ISheet sheet);

        void GetDistance();

        void FromDistance(Jaldevo.App.Data.RdmlData rdmlData);
    }
}
