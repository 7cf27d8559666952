/*
 * A hire row whose values read and write straight through to the wrapped HireItem.
 */
using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Hire
{
    /// <summary>
    /// A row of the hire: the rate row, or one of the periods.
    /// </summary>
    public class VoyageHireViewItem
    {
        public VoyageHireViewItem(VoyageHireViewType itemType, HireItem item)
        {
            ItemType = itemType;
            Item = item;
        }

        public VoyageHireViewType ItemType { get; }

        public HireItem Item { get; }

        public DateTime? End { get => Item.End; set => Item.End = value; }

        public double? Duration { get => Item.Duration; set => Item.Duration = value; }

        public double? ActualDuration => Item.Duration;

        public double? UnitHire { get => Item.UnitHire; set => Item.UnitHire = value; }

        public double? AddressCommissionRate { get => Item.AddressCommissionRate; set => Item.AddressCommissionRate = value; }

        /// <summary>
        /// A null commission counts as 0. With UnitHire 10000 and rate 3.75, the result is 10000 ×
        /// (1 − 0.0375) = 9625. A null UnitHire gives null.
        /// </summary>
        public double? NetUnitHire => UnitHire * (1 - (AddressCommissionRate ?? 0) / 100);

        /// <summary>
        /// With the 9625 above and a Duration of 20, the result is 192500; a null Duration gives
        /// null.
        /// </summary>
        public double? NetHire => NetUnitHire * ActualDuration;
    }
}
