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
        /// The contract the sheet is estimated against; null when it has none.
        /// </summary>
        Jaldevo.Tramper.Types.Contract.IContract Contract { get; }

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        IEditableWorkbookVM Workbook { get; }

        bool IsEditable { get; }
    }
}
