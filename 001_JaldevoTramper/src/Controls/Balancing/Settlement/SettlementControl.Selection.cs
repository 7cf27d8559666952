namespace Jaldevo.Tramper.Controls.Balancing.Settlement
{
    public partial class SettlementControl
    {
        /// <summary>
        /// The settlement line the grid has the focus on.
        /// </summary>
        public object SelectedItem => gSettlement.CurrentItem;
    }
}
