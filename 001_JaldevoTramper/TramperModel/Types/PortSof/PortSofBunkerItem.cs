using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// A fuel grade whose remaining quantities the statement of facts records.
    /// </summary>
    public class PortSofBunkerItem
    {
        public BunkerType BunkerType { get; set; }
    }
}
