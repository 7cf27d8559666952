namespace Jaldevo.Tramper.Windows.Brokerage
{
    public partial class TimeCharterBrokerageWindow
    {
        /// <summary>
        /// Enter moves on to the next cell of the brokerage rows.
        /// </summary>
        private void OnPressedEnterKey()
        {
            tlvBrokerage.MoveNextCell();
        }
    }
}
