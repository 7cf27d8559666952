using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What the voyage, cargo relet and time charter sheet view models of an operation workbook share:
    /// the sheet's name and type, and whether it is read-only or being edited.
    /// </summary>
    public abstract class OperationSheetVM
    {
        public string Name { get; set; }

        public abstract SheetType Type { get; }

        public SheetType SheetType => Type;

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

        public override string ToString() => Name;
    }
}
