using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What the estimation and operation sheet view models share: the sheet's contract, ECA and
    /// anti-piracy options, copying from another sheet, the navigation formula and distance requests.
    /// </summary>
    public abstract partial class SheetVMCommon
    {
        private Jaldevo.Types.AntiPiracyTypes? antiPiracyType;

        public Jaldevo.Tramper.Types.Contract.IContract Contract { get; set; }

        public SheetEcaOption EcaOption { get; } = new SheetEcaOption();

        public void SetEcaOption(object codeNoItem, object listItem, object contractTag)
        {
            EcaOption.CodeNoItem = codeNoItem;
            EcaOption.ListItem = listItem;
            EcaOption.ContractTag = contractTag;
        }

        public Jaldevo.Types.AntiPiracyTypes? GetAntiPiracyTypes() => antiPiracyType;

        public void ApplyAntiPiracyType(Jaldevo.Types.AntiPiracyTypes antiPiracyType) => this.antiPiracyType = antiPiracyType;

        public void CopyFrom(ISheet sheet)
        {
            var target = (this as ISheetVM)?.Sheet;
            if (sheet == null || target == null || ReferenceEquals(sheet, target))
                return;
            target.Note = sheet.Note;
            target.IsEcaApplied = sheet.IsEcaApplied;
            target.EcaWaterConsumptionCO2 = sheet.EcaWaterConsumptionCO2;
            target.EcaWaterConsumptionSO2 = sheet.EcaWaterConsumptionSO2;
        }

        /// <summary>
        /// Whether the navigation formula is used, and the list chosen in its dialog.
        /// </summary>
        public bool NavigationFormula { get; private set; }

        public int NavigationFormulaListSu { get; private set; }

        public void HandleReturnNavigationFormulaDialog(bool navigationFormula, int selectedListSu)
        {
            NavigationFormula = navigationFormula;
            NavigationFormulaListSu = selectedListSu;
        }

        public int? ItemId => (this as ISheetVM)?.SheetId;

        /// <summary>
        /// The sheet's name and the profit its figures give, as the workbook's profit list shows them.
        /// </summary>
        public string SheetName => (this as ISheetVM)?.Name;

        public double? Profit => (double?)Jaldevo.Tramper.Types.SheetResult.GetProfit((this as ISheetVM)?.Sheet);

        public event System.EventHandler DistanceRequested;

        public void RequestDistanceUsingPort() => DistanceRequested?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// The sailing status the sheet's navigation formula is made for.
        /// </summary>
        public int SailingStatus { get; set; }

        /// <summary>
        /// The off-hire items claimed on the sheet, as the sheet keeps them (so they are stored with it).
        /// </summary>
        public System.Collections.Generic.List<OffHireItem> OffHireItems => (this as ISheetVM)?.Sheet?.OffHireItems ?? offHireItems;

        private readonly System.Collections.Generic.List<OffHireItem> offHireItems = new System.Collections.Generic.List<OffHireItem>();

        /// <summary>
        /// Puts a new row of a cargo or port grid before the row at the index (the focused row), and
        /// before the port that row is linked under, so no row comes between a port and its linked
        /// ports; an index outside the rows puts it at the end. Gives the index the row took.
        /// </summary>
        protected static int InsertRow<T>(System.Collections.Generic.IList<T> rows, int index, T row)
        {
            index = index < 0 || index > rows.Count ? rows.Count : LinkFirst(rows, index);
            rows.Insert(index, row);
            return index;
        }

        /// <summary>
        /// Takes the row at the index (the focused row) out; false, with no row taken, for an index outside the rows.
        /// A port taken out takes its links with it, so a port linked under it is shown again.
        /// </summary>
        protected static bool RemoveRow<T>(System.Collections.Generic.IList<T> rows, int index)
        {
            if (index < 0 || index >= rows.Count)
                return false;
            if (rows[index] is ILinkablePortItem port)
                rows.OfType<ILinkablePortItem>().ToList().UnlinkPort(port);
            rows.RemoveAt(index);
            return true;
        }
    }
}
