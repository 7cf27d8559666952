/*
 * Time charter EU row; it adds nothing to EuViewItem.
 */
namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class TimeCharterEuViewItem : EuViewItem
    {
    }
}
