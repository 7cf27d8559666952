using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the off-hire list of an operation workbook.
    /// </summary>
    public class OffHireListVM
    {
        public OperationWorkbook Workbook { get; set; }

        public List<Types.Hire> Hires { get; } = new List<Types.Hire>();

        public Cev Cev { get; set; }

        /// <summary>
        /// The rows that the off-hire report prints.
        /// </summary>
        public List<OffHireViewData> Collection { get; } = new List<OffHireViewData>();

        private List<OffHireItem> offHireItems = new List<OffHireItem>();

        /// <summary>
        /// Shows the off-hire items of the charter party side given (all of them when none is).
        /// </summary>
        public void Initialize(OperationWorkbook workbook, VesselData vessel, List<OffHireItem> offHireItems,
            CharterPartyType? charterPartyType, bool useCopyMode, bool isReadOnly)
        {
            Workbook = workbook;
            Vessel = vessel;
            this.offHireItems = offHireItems;
            CharterPartyType = charterPartyType;
            UseCopyMode = useCopyMode;
            IsEditable = !isReadOnly;
            Refresh();
        }

        /// <summary>
        /// Builds the rows again from the off-hire items.
        /// </summary>
        public void Refresh()
        {
            OffHireViewItems.Clear();
            foreach (var offHireItem in offHireItems)
            {
                if (CharterPartyType == null || offHireItem.CharterPartyType == CharterPartyType)
                    OffHireViewItems.Add(new OffHireViewItem(offHireItem) { Hire = GetHire(offHireItem.CharterPartyType ?? CharterPartyType) });
            }
        }

        /// <summary>
        /// The hire the off-hire reduces: the voyage sheet's, or the time charter sheet's head
        /// (hire-in) or sub (hire-out) charter party's; none when the sheet is not known.
        /// </summary>
        private Types.Hire GetHire(CharterPartyType? charterPartyType)
        {
            switch (Sheet)
            {
                case Types.Voyage.VoyageSheet voyage:
                    return voyage.Hire;
                case Types.TimeCharter.TimeCharterSheet timeCharter:
                    return charterPartyType == Types.CharterPartyType.Sub || charterPartyType == Types.CharterPartyType.HireOut ? timeCharter.SubCp.Hire : timeCharter.HeadCp.Hire;
                default:
                    return new Types.Hire();
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<OffHireViewItem> OffHireViewItems { get; } =
            new System.Collections.ObjectModel.ObservableCollection<OffHireViewItem>();

        public VesselData Vessel { get; private set; }

        /// <summary>
        /// The sheet the items are claimed on, when one is given.
        /// </summary>
        public ISheet Sheet { get; set; }

        public OperationWorkbookInfo WorkbookInfo => Workbook == null ? null : new OperationWorkbookInfo(Workbook.Id, Workbook.Name);

        public Types.Vessel.VesselInfo VesselInfo => Vessel;

        public CharterPartyType? CharterPartyType { get; private set; }

        /// <summary>
        /// Whether the list is shown to pick items to copy.
        /// </summary>
        public bool UseCopyMode { get; private set; }

        public bool IsEditable { get; private set; }

        public IEnumerable<OffHireItem> CheckedOffHireItems =>
            System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(OffHireViewItems, item => item.IsChecked), item => item.OffHireItem);

        /// <summary>
        /// What the off-hire report prints: this list.
        /// </summary>
        public OffHireListVM PrintSource => this;
    }
}
