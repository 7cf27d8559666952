using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// What a port DA list searches for: the port, and the selling or buying accounts; null
    /// leaves that side out.
    /// </summary>
    public class PortDaSearchOption
    {
        public IPort SearchPort { get; set; }

        public bool? SelectSellingPds { get; set; }

        public bool? SelectBuyingPds { get; set; }
    }
}
