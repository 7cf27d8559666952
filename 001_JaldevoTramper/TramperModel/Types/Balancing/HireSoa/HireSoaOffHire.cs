using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// An off-hire entry of a hire statement of account.
    /// </summary>
    public class HireSoaOffHire
    {
        /// <summary>
        /// The entry's id, which its copies keep, so an edited copy replaces the entry.
        /// </summary>
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        public OffHireSailingType SailingType { get; set; }

        public IPort StartPort { get; set; }

        public IPort EndPort { get; set; }

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// Where and when the off-hire starts and, at sea, where it ends.
        /// </summary>
        public IPort PortStart { get; set; }

        public IPort PortEndSea { get; set; }

        public System.DateTime? PortStartTime { get; set; }

        public System.DateTime? PortEndTime { get; set; }

        /// <summary>
        /// What the off-hire is due to.
        /// </summary>
        public string DueTo { get; set; }

        public double? LumpSumHireRate { get; set; }

        /// <summary>
        /// The hire lines the off-hire runs over.
        /// </summary>
        public HireSoaOffHireRoot Root { get; } = new HireSoaOffHireRoot();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaOffHireBunker> Bunker { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaOffHireBunker>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaOffHireOther> Others { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaOffHireOther>();

        /// <summary>
        /// The rate of the C/E/V during the off-hire.
        /// </summary>
        public Cev Cev { get; set; }

        public double? CevRate { get; set; }

        /// <summary>
        /// Where the entry stands in hire statements.
        /// </summary>
        public HireSoaOffHireSoaInfo SoaInfo { get; set; } = new HireSoaOffHireSoaInfo();
    }
}
