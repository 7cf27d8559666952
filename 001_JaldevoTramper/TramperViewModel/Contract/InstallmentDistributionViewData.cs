using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// How a total volume is to be split into voyages: by a number of voyages or by a volume per voyage.
    /// </summary>
    public class InstallmentDistributionViewData : ObservableData
    {
        private InstallmentDistributionType type;
        private double? totalVolume;
        private int? voyageCount;
        private double? voyageVolume;

        public InstallmentDistributionType Type { get => type; set => SetField(ref type, value); }

        public double? TotalVolume { get => totalVolume; set => SetField(ref totalVolume, value); }

        public int? VoyageCount { get => voyageCount; set => SetField(ref voyageCount, value); }

        public double? VoyageVolume { get => voyageVolume; set => SetField(ref voyageVolume, value); }

        /// <summary>
        /// The nomination periods the voyages take, in order.
        /// </summary>
        public List<ContractInstallmentItem> Nominations { get; } = new List<ContractInstallmentItem>();

        /// <summary>
        /// The voyages the distribution makes: by count, the total volume shared equally; by volume,
        /// voyages of the volume per voyage while the total allows.
        /// </summary>
        public IReadOnlyList<ContractInstallmentItem> NominationItemsToDistribute
        {
            get
            {
                var total = TotalVolume ?? 0;
                int count;
                double quantity;
                if (Type == InstallmentDistributionType.Count)
                {
                    count = Math.Max(VoyageCount ?? 0, 0);
                    quantity = count > 0 ? total / count : 0;
                }
                else
                {
                    quantity = VoyageVolume ?? 0;
                    count = quantity > 0 ? (int)Math.Floor(total / quantity) : 0;
                }
                return Enumerable.Range(0, count).Select(index => new ContractInstallmentItem
                {
                    Quantity = quantity,
                    NominationFrom = Nominations.ElementAtOrDefault(index)?.NominationFrom,
                    NominationTo = Nominations.ElementAtOrDefault(index)?.NominationTo,
                }).ToList();
            }
        }

        /// <summary>
        /// The part of the total volume that no voyage takes.
        /// </summary>
        public double Remain => (TotalVolume ?? 0) - NominationItemsToDistribute.Sum(item => item.Quantity ?? 0);
    }
}
