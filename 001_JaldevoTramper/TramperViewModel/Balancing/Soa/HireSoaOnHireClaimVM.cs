using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of the window that edits an on-hire claim of a hire statement: its sea passage, the hire
    /// it is charged at, the bunkers and other items.
    /// </summary>
    public class HireSoaOnHireClaimVM : ObservableData
    {
        private double? usedDuration;
        private TimeUnitType durationUnit = TimeUnitType.Day;
        private double? unitHire;
        private double? addressCommissionRate;
        private double? netHire;
        private double? cev;

        public HireSoaOnHireClaimVM(HireSoaOnHireClaim item, bool isReadOnly)
        {
            Item = item ?? new HireSoaOnHireClaim();
            IsEditable = isReadOnly == false;
        }

        public HireSoaOnHireClaim Item { get; }

        public HireSoaOnHireClaim OnHireClaim => Item;

        public bool IsEditable { get; }

        public ObservableCollection<HireSoaBunkerPriceItem> BunkerItems { get; } = new ObservableCollection<HireSoaBunkerPriceItem>();

        public ObservableCollection<SoaOtherItem> OtherItems { get; } = new ObservableCollection<SoaOtherItem>();

        /// <summary>
        /// The time the claim runs, in <see cref="DurationUnit" />.
        /// </summary>
        public double? UsedDuration { get => usedDuration; set => SetField(ref usedDuration, value); }

        public TimeUnitType DurationUnit { get => durationUnit; private set => SetField(ref durationUnit, value); }

        /// <summary>
        /// The hire per day.
        /// </summary>
        public double? UnitHire { get => unitHire; set => SetField(ref unitHire, value); }

        /// <summary>
        /// The address commission taken off the hire, in percent.
        /// </summary>
        public double? AddressCommissionRate { get => addressCommissionRate; set => SetField(ref addressCommissionRate, value); }

        public double? NetHire { get => netHire; private set => SetField(ref netHire, value); }

        public double? Cev { get => cev; private set => SetField(ref cev, value); }

        /// <summary>
        /// The hire for the duration, less the address commission (none for a management company).
        /// </summary>
        public void UpdateNetHire()
        {
            var days = DurationUnit == TimeUnitType.Hour ? UsedDuration / 24 : UsedDuration;
            var commissionRate = Item.Soa.IsManagementCompany ? 0 : AddressCommissionRate.GetValueOrDefault();
            NetHire = days * UnitHire * (1 - commissionRate / 100);
        }

        /// <summary>
        /// Takes the duration from the hire lines when they give one, then works out the net hire.
        /// </summary>
        public void CheckAndSetNetHire()
        {
            var durations = Item.Soa.HireItemList.Select(item => item.Duration).Where(duration => duration.HasValue).ToList();
            if (durations.Any())
            {
                var days = durations.Sum();
                UsedDuration = DurationUnit == TimeUnitType.Hour ? days * 24 : days;
            }

            UpdateNetHire();
        }

        public void ChangeStartSea(IPort port)
        {
            Item.StartPort = port;
            OnPropertyChanged(nameof(Item));
        }

        public void ChangeEndSea(IPort port)
        {
            Item.EndPort = port;
            OnPropertyChanged(nameof(Item));
        }

        /// <summary>
        /// Shows the duration in days or hours; the time itself stays.
        /// </summary>
        public void UpdateDurationUnit(TimeUnitType unit)
        {
            if (unit == DurationUnit)
                return;

            if (UsedDuration.HasValue)
                UsedDuration = unit == TimeUnitType.Hour ? UsedDuration * 24 : UsedDuration / 24;
            DurationUnit = unit;
            UpdateNetHire();
        }

        public void UpdateCev(double? value)
        {
            Cev = value;
        }

        public void AddNewHire(int index) => Insert(Item.Soa.HireItemList, index, new HireSoaHireItem());

        public void DeleteHire(int index) => RemoveAt(Item.Soa.HireItemList, index);

        public void AddNewBunker(int index) => Insert(BunkerItems, index, new HireSoaBunkerPriceItem());

        public void DeleteBunker(int index) => RemoveAt(BunkerItems, index);

        public void AddNewOther(int index) => Insert(OtherItems, index, new SoaOtherItem());

        public void DeleteOther(int index) => RemoveAt(OtherItems, index);

        public void UpdateOtherAmount(SoaOtherItem item, double? amount)
        {
            item.Amount = amount;
        }

        /// <summary>
        /// The line takes the account chosen: its id, and its code as the account editor gives it (the account's name).
        /// </summary>
        public void UpdateOtherAccount(SoaOtherItem item, int? accountId, string accountCode)
        {
            item.Account = new AccountInfo { AccountId = accountId, Name = accountCode };
        }

        /// <summary>
        /// Adds a line after the line at <paramref name="index" />; at the end when there is no such line.
        /// </summary>
        private static void Insert<T>(ObservableCollection<T> list, int index, T item)
        {
            if (index >= 0 && index < list.Count)
                list.Insert(index + 1, item);
            else
                list.Add(item);
        }

        private static void RemoveAt<T>(ObservableCollection<T> list, int index)
        {
            if (index >= 0 && index < list.Count)
                list.RemoveAt(index);
        }
    }
}
