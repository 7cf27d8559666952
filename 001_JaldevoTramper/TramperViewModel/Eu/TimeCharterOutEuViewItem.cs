/*
 * Time charter out EU row that adds two allowance flags to EuViewItem.
 */
namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class TimeCharterOutEuViewItem : EuViewItem
    {
        public bool IsTradeOutsideEuAllowance { get; set; }

        public bool IsWaitingFactorInputAllowance { get; set; }
    }
}
