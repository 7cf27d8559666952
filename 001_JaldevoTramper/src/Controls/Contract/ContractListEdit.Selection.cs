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

        /// <summary>
        /// The index column shows the row's number, from 1.
        /// </summary>
        private void GcContract_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcIndex)
                e.DisplayText = (e.ListSourceIndex + 1).ToString();
        }
    }
}
