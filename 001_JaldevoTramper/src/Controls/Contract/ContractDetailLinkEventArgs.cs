namespace Jaldevo.Tramper.Controls.Contract {
    /// <summary>
    /// Event data for IsLinked in detail item.
    /// </summary>
    public class ContractDetailLinkEventArgs: ContractDetailItemEventArgs {
        /// <summary>
        /// Gets or sets IsLinked.
        /// </summary>
        public bool IsLinked { get; set; }

        /// <summary>
        /// Index and contract id go to the base args; contractId can be null, which the base type
        /// must allow.
        /// </summary>
        public ContractDetailLinkEventArgs(int index, int? contractId, bool isLinked) : base(index, contractId) {
            IsLinked = isLinked;
        }
    }
}
