using System.Collections.ObjectModel;
using System.Linq;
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

        public void AddBunkerRow(int rowHandle)
        {
            int index = rowHandle < 0 ? BunkerViewItems.Count : System.Math.Min(rowHandle + 1, BunkerViewItems.Count);
            BunkerViewItems.Insert(index, new TimeCharterOutPortLumpsumBunkerViewItem());
        }

        public void DeleteBunkerRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < BunkerViewItems.Count)
            {
                BunkerViewItems.RemoveAt(rowHandle);
            }
        }

        /// <summary>
        /// The rows give their totals themselves; nothing else is worked out from the distance.
        /// </summary>
        public void UpdateBunkerCalculating()
        {
        }

        public void UpdateDurationCalculating()
        {
        }

        public void UpdatePortDaysCalculating()
        {
        }
    }
}
