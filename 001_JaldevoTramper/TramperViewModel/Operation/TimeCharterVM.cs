using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a time charter sheet of an operation workbook.
    /// </summary>
    public class TimeCharterVM : OperationSheetVM, ISheetVM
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

        public override SheetType Type => SheetType.TimeCharter;

        ISheet ISheetVM.Sheet => Sheet;

        public bool DraughtsWFIsEmpty { get; set; }

        public override void LoadSheet(ISheet sheet) => Sheet = (TimeCharterSheet)sheet;

        /// <summary>
        /// The emissions applied to the time charter.
        /// </summary>
        public Emission Emission { get; set; }

        /// <summary>
        /// Whether the sheet has fewer valid ports than <paramref name="count" />.
        /// </summary>
        public bool PortValidCountIsLessThan(int count) => System.Linq.Enumerable.Count(Sheet.Port, p => p.IsValid) < count;

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        /// <summary>
        /// Whether the sheet is edited in contract mode.
        /// </summary>
        public bool ContractMode { get; set; }

        /// <summary>
        /// The program has no test mode here.
        /// </summary>
        public bool IsInTestMode() => false;

        /// <summary>
        /// Whether the sheet's bunker prices are locked against edits.
        /// </summary>
        public bool IsBunkerPriceLocked { get; set; }

        public void ChangeFocusedPortSyncId(string syncId) => FocusedPortSyncId = syncId;

        /// <summary>
        /// The index of the port row the sheet's sections have focused.
        /// </summary>
        public int FocusedPortIndex { get; set; }

        /// <summary>
        /// Whether this sheet is the head sheet of its workbook.
        /// </summary>
        public bool IsHeadSheet { get; set; }

        public bool IsHead() => IsHeadSheet;

        /// <summary>
        /// The hold cleaning entered for a charter party is kept on that charter party.
        /// </summary>
        public void IlohcChanged(double? ilohc, CharterPartyType charterPartyType)
        {
            Sheet.GetData().GetCp(charterPartyType).ILOHC = ilohc;
        }
    }
}
