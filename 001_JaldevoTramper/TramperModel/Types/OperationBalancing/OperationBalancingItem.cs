using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.OperationBalancing
{
    /// <summary>
    /// An operation balancing entry with its detail lines.
    /// </summary>
    public class OperationBalancingItem
    {
        public OperationBalancingType OperationBalancingType { get; set; }

        public string TpDescription { get; set; }

        public List<OperationBalancingDetailItem> DetailItems { get; set; } = new List<OperationBalancingDetailItem>();
    }
}
