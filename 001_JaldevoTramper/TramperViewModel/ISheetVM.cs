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

        /// <summary>
        /// The sheet the view model edits.
        /// </summary>
        ISheet Document { get; }

        /// <summary>
        /// Raised when the sheet's data has changed.
        /// </summary>
        event System.EventHandler SheetUpdated;

        /// <summary>
        /// The contract loaded into the sheet; null when none is.
        /// </summary>
        Types.Contract.IContract Contract { get; set; }

        SheetEcaOption EcaOption { get; }

        void SetEcaOption(object codeNoItem, object listItem, object contractTag);

        Jaldevo.Types.AntiPiracyTypes? GetAntiPiracyTypes();

        void ApplyAntiPiracyType(Jaldevo.Types.AntiPiracyTypes antiPiracyType);

        /// <summary>
        /// Takes the note and the ECA values of another sheet into this one.
        /// </summary>
        void CopyFrom(ISheet sheet);

        void HandleReturnNavigationFormulaDialog(bool navigationFormula, int selectedListSu);

        int? ItemId { get; }

        /// <summary>
        /// Asks for the distances of the sheet's ports; <see cref="DistanceRequested" /> tells it.
        /// </summary>
        void RequestDistanceUsingPort();

        event System.EventHandler DistanceRequested;

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        IEditableWorkbookVM Workbook { get; }

        bool IsEditable { get; }

        /// <summary>
        /// The name the sheet is shown under in questions about it.
        /// </summary>
        string FullName { get; }

        int SailingStatus { get; }

        /// <summary>
        /// The off-hire items claimed on the sheet.
        /// </summary>
        System.Collections.Generic.List<OffHireItem> OffHireItems { get; }
    }
}
