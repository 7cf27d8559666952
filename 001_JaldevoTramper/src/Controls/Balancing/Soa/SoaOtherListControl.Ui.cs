namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class SoaOtherListControl
    {
        /// <summary>
        /// Shows the items of <see cref="Other" /> in the grid.
        /// </summary>
        private void UpdateUi()
        {
            gcOther.ItemsSource = Other?.Items;
        }
    }
}
