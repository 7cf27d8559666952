/*
 * A portal tab view model that adds nothing to PortalTabVM.
 */
namespace Jaldevo.Tramper.Windows.Basic
{
    public class BasicTabVM : PortalTabVM
    {
    }
}
