using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// An on-hire claim entry of a hire statement of account.
    /// </summary>
    public class HireSoaOnHireClaim
    {
        public IPort StartPort { get; set; }

        public IPort EndPort { get; set; }

        /// <summary>
        /// The statement the claim belongs to.
        /// </summary>
        public Soa.HireSoa Soa { get; set; } = new Soa.HireSoa();

        /// <summary>
        /// The port the claim starts at sea from.
        /// </summary>
        public IPort LoadPort => StartPort;

        /// <summary>
        /// The port the claim ends at sea at.
        /// </summary>
        public IPort DischargePort => EndPort;
    }
}
