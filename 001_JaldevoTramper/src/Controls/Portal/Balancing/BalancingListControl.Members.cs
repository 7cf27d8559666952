namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingListControl
    {
        /// <summary>
        /// Whether the list itself picks a balancing; a window that decides the pick itself keeps it off.
        /// </summary>
        public bool IsSelectMode { get; set; }
    }
}
