using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What the voyage, cargo relet and time charter sheet view models of an operation workbook share:
    /// the sheet's name and type, and whether it is read-only or being edited.
    /// </summary>
    public abstract class OperationSheetVM : SheetVMCommon, System.ComponentModel.INotifyPropertyChanged
    {
        private string name;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the views bound to the sheet's view model that the member named (every one for an
        /// empty name) is to be read again.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The sheet's name, as its tab shows it.
        /// </summary>
        public string Name
        {
            get => name;
            set
            {
                name = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Name)));
            }
        }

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
            if (isEdit && !IsEdit)
                Checkpoint();
            IsEdit = isEdit;
            if (isEdit)
                IsReadOnly = false;
        }

        private readonly System.Collections.Generic.Stack<string> undoStates = new System.Collections.Generic.Stack<string>();
        private readonly System.Collections.Generic.Stack<string> redoStates = new System.Collections.Generic.Stack<string>();

        private string Snapshot() => Newtonsoft.Json.JsonConvert.SerializeObject(CurrentSheet, typeof(ISheet), SheetContractResolver.Settings);

        private void Restore(string state) => LoadSheet(Newtonsoft.Json.JsonConvert.DeserializeObject<ISheet>(state, SheetContractResolver.Settings));

        /// <summary>
        /// Keeps the sheet as it is now, as the state an undo goes back to (each time editing
        /// starts and each time the workbook is saved); a new checkpoint clears what could be redone.
        /// </summary>
        public void Checkpoint()
        {
            if (CurrentSheet == null)
                return;
            undoStates.Push(Snapshot());
            redoStates.Clear();
        }

                public int? SheetId { get; set; }

        public ISheetVM SheetContext => this as ISheetVM;

        /// <summary>
        /// The validator of the sheet the view model holds.
        /// </summary>
        public SheetValidator Validator => new SheetValidator { Sheet = CurrentSheet };

        public string Remark { get; private set; }

        public Jaldevo.Types.AntiPiracyTypes? AntiPiracyType { get; private set; }

        public Jaldevo.App.Data.RdmlData RdmlData { get; private set; }

        private ISheet CurrentSheet => (this as ISheetVM)?.Sheet;

        /// <summary>
        /// Takes the sheet back to the last checkpoint; the state left can be redone.
        /// </summary>
        public void Undo()
        {
            if (undoStates.Count == 0 || CurrentSheet == null)
                return;
            redoStates.Push(Snapshot());
            Restore(undoStates.Pop());
        }

        /// <summary>
        /// Takes the sheet forward to the state the last undo left.
        /// </summary>
        public void Redo()
        {
            if (redoStates.Count == 0 || CurrentSheet == null)
                return;
            undoStates.Push(Snapshot());
            Restore(redoStates.Pop());
        }

        public Jaldevo.Types.AntiPiracyTypes? GetAntiPiracyType() => AntiPiracyType;

        public void SetAntiPiracy(Jaldevo.Types.AntiPiracyTypes antiPiracyType) => AntiPiracyType = antiPiracyType;

        public void SetRemark(string remark)
        {
            Remark = remark;
            if (CurrentSheet != null)
                CurrentSheet.Note = remark;
        }

        public void UpdateEcaOption(bool isEcaApplied, double? ecaWaterConsumptionCO2, double? ecaWaterConsumptionSO2)
        {
            var sheet = CurrentSheet;
            if (sheet == null)
                return;

            sheet.IsEcaApplied = isEcaApplied;
            sheet.EcaWaterConsumptionCO2 = ecaWaterConsumptionCO2;
            sheet.EcaWaterConsumptionSO2 = ecaWaterConsumptionSO2;
        }

        public virtual void LoadSheet(ISheet sheet)
        {
        }

        public void RestoreSheetData(ISheet sheet) => LoadSheet(sheet);

        /// <summary>
        /// The distance server is not rebuilt, so no distance is asked for.
        /// </summary>
        public void GetDistance()
        {
        }

        public void FromDistance(Jaldevo.App.Data.RdmlData rdmlData) => RdmlData = rdmlData;

        public override string ToString() => Name;

        public bool IsEditable => !IsReadOnly;

        public void UpdateNavigationFormulaType(int navigationFormulaType, int navigationFormulaField)
        {
            var sheet = CurrentSheet;
            if (sheet == null)
                return;

            sheet.NavigationFormulaType = navigationFormulaType;
            sheet.NavigationFormulaField = navigationFormulaField;
        }

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        public IEditableWorkbookVM Workbook { get; set; }

        public string FullName => Name;

        /// <summary>
        /// The sheet as it is printed upright.
        /// </summary>
        public SheetPrintVM PrintableVM => new SheetPrintVM(SheetContext, false);

        /// <summary>
        /// The sheet as it is printed on its side.
        /// </summary>
        public SheetPrintVM LandscapeVM => new SheetPrintVM(SheetContext, true);

        /// <summary>
        /// The number of the sheet's document, as the printed sheets show it.
        /// </summary>
        public string DocumentNumber { get; set; }
    }
}
