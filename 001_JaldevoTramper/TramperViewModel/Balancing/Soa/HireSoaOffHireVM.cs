/*
 * Holds one off-hire entry of a hire statement for editing, and after each change raises
 * PropertyChanged under the name "Data" so that bound views reread the whole entry. InitializeData
 * must run first: it sets the statement, invoice, entry and edit flag, then recalculates. Edits to
 * the off-hire start and end are checked against each other, and a rejected edit returns an error
 * Result. Accepted time and hire-row edits rechain the hire lines through RecalcHireItems. The row
 * helpers insert after the given row or append, and they ignore deletes of rows that don't exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of the window that edits an off-hire entry of a hire statement.
    /// </summary>
    public class HireSoaOffHireVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts as an empty entry so the properties can be read before InitializeData replaces
        /// it.
        /// </summary>
        public HireSoaOffHire Data { get; private set; } = new HireSoaOffHire();

        /// <summary>
        /// The statement and the invoice the entry belongs to.
        /// </summary>
        public Types.Balancing.Soa.HireSoa HireSoa { get; private set; }

        public HireSoaInvoice Invoice { get; private set; }

        /// <summary>
        /// Holds the inverse of the isReadOnly argument of InitializeData.
        /// </summary>
        public bool IsEditable { get; private set; } = true;

        /// <summary>
        /// Like the two port properties below, this writes straight through to Data and raises the
        /// change under "Data" rather than under its own name.
        /// </summary>
        public OffHireSailingType SailingType
        {
            get => Data.SailingType;
            set { Data.SailingType = value; Changed(nameof(Data)); }
        }

        public IPort PortStart
        {
            get => Data.PortStart;
            set { Data.PortStart = value; Changed(nameof(Data)); }
        }

        public IPort PortEndSea
        {
            get => Data.PortEndSea;
            set { Data.PortEndSea = value; Changed(nameof(Data)); }
        }

        public void InitializeData(Types.Balancing.Soa.HireSoa hireSoa, HireSoaInvoice invoice, HireSoaOffHire offHire, bool isReadOnly)
        {
            HireSoa = hireSoa;
            Invoice = invoice;
            // A null entry is replaced by a new one, so Data is never null after this call.
            Data = offHire ?? new HireSoaOffHire();
            IsEditable = isReadOnly == false;
            RecalcAll();
        }

        /// <summary>
        /// The hire lines run one after another from the off-hire start; the last one ends with the off-hire.
        /// </summary>
        public void RecalcHireItems()
        {
            // Example: with an off-hire from 08:00 to 20:00 and lines ending at 12:00 and 15:00,
            // the lines become 08:00–12:00 and 12:00–20:00, because the last end is overwritten
            // below.
            var start = Data.PortStartTime;
            foreach (var item in Data.Root.Hire)
            {
                item.StartTime = start;
                start = item.EndTime;
            }

            // With no hire lines nothing is set; a single line spans the whole off-hire.
            var last = Data.Root.Hire.LastOrDefault();
            if (last != null)
            {
                last.EndTime = Data.PortEndTime;
            }

            Changed(nameof(Data));
        }

        public void RecalcAll() => RecalcHireItems();

        public Result DeStartTimeChanged(DateTime? startTime)
        {
            // A null time passes, and so does any time when no end is set yet; a start equal to
            // the end is allowed. On error, Data is left unchanged.
            if (startTime.HasValue && Data.PortEndTime.HasValue && startTime > Data.PortEndTime)
            {
                return Result.Error(nameof(DeStartTimeChanged));
            }

            Data.PortStartTime = startTime;
            RecalcAll();
            return Result.Valid;
        }

        public Result DeEndTimeChanged(DateTime? endTime)
        {
            // This mirrors the start check: the end may equal the start but may not come before
            // it.
            if (endTime.HasValue && Data.PortStartTime.HasValue && endTime < Data.PortStartTime)
            {
                return Result.Error(nameof(DeEndTimeChanged));
            }

            Data.PortEndTime = endTime;
            RecalcAll();
            return Result.Valid;
        }

        /// <summary>
        /// Ends the hire line at <paramref name="rowIndex" />; the time must lie within the off-hire.
        /// </summary>
        public Result DeHireEndTimeChanged(int rowIndex, DateTime? endTime)
        {
            // The time is checked only against the off-hire bounds, not against the neighbouring
            // lines.
            if (endTime.HasValue && ((Data.PortStartTime.HasValue && endTime < Data.PortStartTime) || (Data.PortEndTime.HasValue && endTime > Data.PortEndTime)))
            {
                return Result.Error(nameof(DeHireEndTimeChanged));
            }

            // Because of the rechaining, this end also becomes the next line's start.
            Data.Root.Hire[rowIndex].EndTime = endTime;
            RecalcHireItems();
            return Result.Valid;
        }

        public void CevEditValueChanged(double? rate)
        {
            // This only stores the rate and notifies; nothing is recalculated.
            Data.CevRate = rate;
            Changed(nameof(Data));
        }

        public void ApplyCev(Cev cev)
        {
            Data.Cev = cev;
            Changed(nameof(Data));
        }

        public void AddHireItem(int rowIndex)
        {
            // Rechaining gives the new line the previous line's end as its start, or the off-hire
            // start when it is first.
            Insert(Data.Root.Hire, rowIndex, new HireSoaHireItem());
            RecalcHireItems();
        }

        /// <summary>
        /// Bunker and other rows aren't chained, so these add and delete helpers neither
        /// recalculate nor raise a change.
        /// </summary>
        public void AddBunkerItem(int rowIndex) => Insert(Data.Bunker, rowIndex, new HireSoaOffHireBunker());

        public void AddOtherItem(int rowIndex) => Insert(Data.Others, rowIndex, new HireSoaOffHireOther());

        public void DeleteHireItem(int rowIndex)
        {
            RemoveAt(Data.Root.Hire, rowIndex);
            RecalcHireItems();
        }

        public void DeleteBunkerItem(int rowIndex) => RemoveAt(Data.Bunker, rowIndex);

        public void DeleteOtherItem(int rowIndex) => RemoveAt(Data.Others, rowIndex);

        /// <summary>
        /// Books the other item at <paramref name="rowIndex" /> to the account and branch.
        /// </summary>
        public void OtherChanged(int rowIndex, object account, object branch)
        {
            // A row outside the list is ignored without an error.
            if (rowIndex < 0 || rowIndex >= Data.Others.Count)
            {
                return;
            }

            Data.Others[rowIndex].Account = account;
            Data.Others[rowIndex].Branch = branch;
            Changed(nameof(Data));
        }

        /// <summary>
        /// Books the other items whose account is one of the duplicated accounts to the account kept.
        /// </summary>
        public void ApplyDuplicatedOthersCategory(IList<int> duplicatedAccountsId, string accountName, string branchName)
        {
            // Only accounts stored as int ids match. Afterwards those items hold the account name
            // as a string instead of an id.
            foreach (var other in Data.Others.Where(item => item.Account is int id && duplicatedAccountsId.Contains(id)))
            {
                other.Account = accountName;
                other.Branch = branchName;
            }

            Changed(nameof(Data));
        }

        /// <summary>
        /// Whether more than one other item is booked to an account of the name.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            Data.Others.Count(item => item.Account as string == accountName) > 1;

        private static void Insert<T>(IList<T> list, int rowIndex, T item)
        {
            // Example: with 3 rows, rowIndex 1 inserts at 2, just after that row; rowIndex -1 or 3
            // appends at 3.
            var index = rowIndex < 0 || rowIndex >= list.Count ? list.Count : rowIndex + 1;
            list.Insert(index, item);
        }

        private static void RemoveAt<T>(IList<T> list, int rowIndex)
        {
            // A row outside the list is ignored.
            if (rowIndex >= 0 && rowIndex < list.Count)
            {
                list.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Nothing happens when there are no subscribers.
        /// </summary>
        private void Changed(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
