/*
 * Event data that pairs an item index with an optional contract id.
 */
using System;

namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractDetailItemEventArgs : EventArgs
    {
        public int Index { get; set; }
        /// <summary>
        /// Nullable; the constructor stores whatever it is given, null included.
        /// </summary>
        public int? ContractId { get; set; }

        public ContractDetailItemEventArgs(int index, int? contractId)
        {
            Index = index;
            ContractId = contractId;
        }
    }
}
