using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a time charter sheet of an operation workbook.
    /// </summary>
    public class TimeCharterVM : ISheetVM
    {
        public TimeCharterHeadVM Head { get; set; } = new TimeCharterHeadVM();

        public TimeCharterPortVM Port { get; set; } = new TimeCharterPortVM();

        public TimeCharterSheet Sheet { get; set; } = new TimeCharterSheet();

        public TimeCharterSheet TimeCharterSheet => Sheet;

        public TimeCharterSheet GetSheet() => Sheet;

        /// <summary>
        /// The index of the port row the sheet's port buttons act on.
        /// </summary>
        public int PortIndex { get; set; }

        public string Name { get; set; }

        public SheetType Type => SheetType.TimeCharter;

        public SheetType SheetType => Type;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsReadOnly { get; private set; }

        public bool IsEdit { get; private set; }

        public void SetSheetReadOnly(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            if (isReadOnly)
                IsEdit = false;
        }

        public void SetSheetEdit(bool isEdit)
        {
            IsEdit = isEdit;
            if (isEdit)
                IsReadOnly = false;
        }

        public bool DraughtsWFIsEmpty { get; set; }

        public override string ToString() => Name;
    }
}
