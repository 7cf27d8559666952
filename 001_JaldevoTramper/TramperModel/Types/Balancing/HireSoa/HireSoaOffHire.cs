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
    }
}
