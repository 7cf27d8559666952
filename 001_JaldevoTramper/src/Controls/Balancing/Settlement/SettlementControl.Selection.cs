namespace Jaldevo.Tramper.Controls.Balancing.Settlement
{
    public partial class SettlementControl
    {
        /// <summary>
        /// The settlement line the grid has the focus on.
        /// </summary>
        public object SelectedItem => gSettlement.CurrentItem;

        /// <summary>
        /// The row the settlement view has the focus on.
        /// </summary>
        public int CurrentViewFocusedRowHandle => tvSettlement.FocusedRowHandle;

        /// <summary>
        /// The settlement lines the grid shows.
        /// </summary>
        public object ViewItems => gSettlement.ItemsSource;
    }
}
