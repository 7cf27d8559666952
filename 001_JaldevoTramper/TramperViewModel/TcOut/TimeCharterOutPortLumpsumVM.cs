using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// View model of the lump-sum ports of a time charter out: its duration and its bunker rows.
    /// </summary>
    public class TimeCharterOutPortLumpsumVM
    {
        public bool IsReadonly { get; set; }

        public ObservableCollection<TimeCharterOutPortLumpsumBunkerViewItem> BunkerViewItems { get; } = new ObservableCollection<TimeCharterOutPortLumpsumBunkerViewItem>();

        /// <summary>
        /// A bunker type stands in one row only.
        /// </summary>
        public void ChangeBunkerItemType(TimeCharterOutPortLumpsumBunkerViewItem item, BunkerType? bunkerType)
        {
            if (bunkerType != null && BunkerViewItems.Any(other => other != item && other.BunkerType == bunkerType))
            {
                throw new System.InvalidOperationException($"{bunkerType} stands in another row.");
            }

            item.BunkerType = bunkerType;
        }

        /// <summary>
        /// A row is added below the row given (at the end without one), with its record at the same
        /// place in the sheet's bunker records.
        /// </summary>
        public void AddBunkerRow(int rowHandle)
        {
            int index = rowHandle < 0 ? BunkerViewItems.Count : System.Math.Min(rowHandle + 1, BunkerViewItems.Count);
            var row = new TimeCharterOutPortLumpsumBunkerViewItem();
            BunkerViewItems.Insert(index, row);
            Sheet?.TimeCharterOutPortLumpsumBunker.Items.Insert(index, row.Item);
        }

        public void DeleteBunkerRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < BunkerViewItems.Count)
            {
                Sheet?.TimeCharterOutPortLumpsumBunker.Items.Remove(BunkerViewItems[rowHandle].Item);
                BunkerViewItems.RemoveAt(rowHandle);
            }
        }

        /// <summary>
        /// The rows give their totals themselves; whoever shows the lump sum is told through Updated.
        /// </summary>
        public void UpdateBunkerCalculating()
        {
            OnUpdated();
        }

        /// <summary>
        /// The total days are the days at sea and in port.
        /// </summary>
        public void UpdateDurationCalculating()
        {
            if (Sheet != null)
                Sheet.TimeCharterOutPortDuration.TotalDays = Sheet.TimeCharterOutPortDuration.SeaDays.GetValueOrDefault() + Sheet.TimeCharterOutPortDuration.PortDays.GetValueOrDefault();
            OnUpdated();
        }

        public void UpdatePortDaysCalculating() => UpdateDurationCalculating();

        public TimeCharterOutPortLumpsumVM()
        {
        }

        public TimeCharterOutPortLumpsumVM(TimeCharterSheet sheet, bool isReadOnly)
        {
            Sheet = sheet;
            IsReadonly = isReadOnly;
            foreach (var item in sheet.TimeCharterOutPortLumpsumBunker.Items)
                BunkerViewItems.Add(new TimeCharterOutPortLumpsumBunkerViewItem(item));
        }

        /// <summary>
        /// The duration grid's one row: the sheet's days at sea, in port and in total.
        /// </summary>
        public TimeCharterOutPortDuration[] DurationItems => Sheet == null ? new TimeCharterOutPortDuration[0] : new[] { Sheet.TimeCharterOutPortDuration };

        /// <summary>
        /// Raised after the durations or bunkers of the lump sum were worked out again.
        /// </summary>
        public event EventHandler Updated;

        public TimeCharterSheet Sheet { get; }

        public bool IsReadOnly => IsReadonly;

        /// <summary>
        /// The bunker simulation taken back from the lump-sum bunker simulator.
        /// </summary>
        public TimeCharterOutBunkerSimulation TimeCharterOutPortLumpsumBunkerBackup { get; set; }

        private void OnUpdated() => Updated?.Invoke(this, EventArgs.Empty);
    }
}
