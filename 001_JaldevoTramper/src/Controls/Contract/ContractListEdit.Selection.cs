namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractListEdit
    {
        /// <summary>
        /// The position, in the contract list, of the row that has the focus.
        /// </summary>
        public int GetSelectedContractPosition() => FocusedIndex;

        public int GetSelectedItems() => FocusedIndex;
    }
}
