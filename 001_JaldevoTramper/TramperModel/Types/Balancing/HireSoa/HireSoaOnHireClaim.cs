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
    }
}
