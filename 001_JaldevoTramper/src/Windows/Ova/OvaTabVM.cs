/*
 * Adds no members of its own and behaves exactly as PortalTabVM.
 */
namespace Jaldevo.Tramper.Windows.Ova
{
    public class OvaTabVM : PortalTabVM
    {
    }
}
