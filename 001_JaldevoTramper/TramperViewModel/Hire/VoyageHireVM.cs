using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Hire
{
    /// <summary>
    /// View model of the hire window of a voyage sheet: the rate row (the sheet's daily hire and
    /// its address commission), then a row for each period of a hire repeated over periods.
    /// </summary>
    public class VoyageHireVM
    {
        private readonly VoyageHireViewItem rateItem = new VoyageHireViewItem(VoyageHireViewType.Addition, new HireItem());

        public VoyageSheet Voyage { get; private set; }

        public WorkbookType WorkbookType { get; private set; }

        public HireData Data { get; private set; } = new HireData();

        public HireItem Hire => rateItem.Item;

        public VoyagePortSection PortSection => Voyage?.PortSection;

        public DateTime? StartTime { get; set; }

        /// <summary>
        /// The hire agreed for the voyage, when one was agreed.
        /// </summary>
        public double? UAgreed => Hire.UnitHire;

        public bool IsRepeated
        {
            get => Data.IsRepeated;
            set => Data.IsRepeated = value;
        }

        public ObservableCollection<VoyageHireViewItem> Items { get; } = new ObservableCollection<VoyageHireViewItem>();

        public void Initialize(VoyageSheet sheet, WorkbookType workbookType)
        {
            Voyage = sheet;
            WorkbookType = workbookType;
            Data = sheet.HireData;
            Hire.UnitHire = sheet.Hire.Rate;
            Hire.AddressCommissionRate = sheet.Hire.AdditionalRate;
            Items.Clear();
            Items.Add(rateItem);
            foreach (HireItem item in Data.Items)
            {
                Items.Add(new VoyageHireViewItem(VoyageHireViewType.Deduction, item));
            }
        }

        /// <summary>
        /// A period ends after the one before it.
        /// </summary>
        public Result ChangeActualHireViewItemEndTime(int hireIndex, DateTime? end)
        {
            DateTime? previousEnd = hireIndex > 0 ? Data.Items[hireIndex - 1].End : StartTime;
            if (end != null && previousEnd != null && end <= previousEnd)
            {
                return new Result(nameof(ChangeActualHireViewItemEndTime), hireIndex);
            }

            Data.Items[hireIndex].End = end;
            return Result.Valid;
        }

        public void InsertHireItem(int hireIndex)
        {
            var item = new HireItem { UnitHire = Hire.UnitHire, AddressCommissionRate = Hire.AddressCommissionRate };
            int index = Math.Min(hireIndex + 1, Data.Items.Count);
            Data.Items.Insert(index, item);
            Items.Insert(index + 1, new VoyageHireViewItem(VoyageHireViewType.Deduction, item));
        }

        public void RemoveHireItem(int hireIndex)
        {
            if (hireIndex >= 0 && hireIndex < Data.Items.Count)
            {
                Data.Items.RemoveAt(hireIndex);
                Items.RemoveAt(hireIndex + 1);
            }
        }

        /// <summary>
        /// Periods without a hire of their own take the hire of the rate row.
        /// </summary>
        public void ChangeOtherHireItemsHire()
        {
            foreach (HireItem item in Data.Items.Where(item => item.UnitHire == null))
            {
                item.UnitHire = Hire.UnitHire;
            }
        }

        /// <summary>
        /// The rate row's hire is the sheet's daily hire, which the result reads.
        /// </summary>
        public void ChangeHireItemUnitHire(double? unitHire)
        {
            Hire.UnitHire = unitHire;
            Voyage.Hire.Rate = unitHire;
            if (IsRepeated)
            {
                Data.Items.ForEach(item => item.UnitHire = unitHire);
            }
        }

        public void ChangeHireItemAddressCommissionRate(double? rate)
        {
            Hire.AddressCommissionRate = rate;
            Voyage.Hire.AdditionalRate = rate;
            if (IsRepeated)
            {
                Data.Items.ForEach(item => item.AddressCommissionRate = rate);
            }
        }
    }
}
