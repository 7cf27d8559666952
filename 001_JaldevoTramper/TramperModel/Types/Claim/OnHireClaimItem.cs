using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Claim
{
    /// <summary>
    /// An on-hire claim of an operation.
    /// </summary>
    public class OnHireClaimItem
    {
        public IPort StartPort { get; set; }

        public IPort StartPortOverride { get; set; }

        public IPort EndPort { get; set; }

        public IPort EndPortOverride { get; set; }
    }
}
