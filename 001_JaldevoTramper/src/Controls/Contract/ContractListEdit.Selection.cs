namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractListEdit
    {
        /// <summary>
        /// The position, in the contract list, of the row that has the focus.
        /// </summary>
        public int GetSelectedContractPosition() => FocusedIndex;

        public int GetSelectedItems() => FocusedIndex;

        /// <summary>
        /// The contract of the row that has the focus, or null.
        /// </summary>
        public Jaldevo.Tramper.Types.Contract.ContractInfo ContractInfo =>
            FocusedIndex >= 0 && ContractList != null && FocusedIndex < ContractList.Count ? ContractList[FocusedIndex] : null;
    }
}
