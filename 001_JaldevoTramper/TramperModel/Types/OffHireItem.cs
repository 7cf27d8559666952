using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An off-hire claim of an operation.
    /// </summary>
    public class OffHireItem
    {
        public OffHireSailingType SailingType { get; set; }

        public IPort StartPort { get; set; }

        public IPort StartPortOverride { get; set; }

        public IPort EndPort { get; set; }

        public IPort EndPortOverride { get; set; }

        public OffHireSailingType GetSailingType()
        {
            return SailingType;
        }
    }
}
