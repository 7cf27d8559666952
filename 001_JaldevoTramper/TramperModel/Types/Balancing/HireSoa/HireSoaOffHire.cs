using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// An off-hire entry of a hire statement of account.
    /// </summary>
    public class HireSoaOffHire
    {
        public OffHireSailingType SailingType { get; set; }

        public IPort StartPort { get; set; }

        public IPort EndPort { get; set; }

        public object Clone() => MemberwiseClone();

        public System.DateTime? StartTime { get; set; }

        public System.DateTime? EndTime { get; set; }

        /// <summary>
        /// Where the entry stands in hire statements.
        /// </summary>
        public HireSoaOffHireSoaInfo SoaInfo { get; set; } = new HireSoaOffHireSoaInfo();
    }
}
