/*
 * Declares the car portal tab's view model, adding nothing to PortalTabVM.
 */
namespace Jaldevo.Tramper.Windows.Car
{
    public class CarTabVM : PortalTabVM
    {
    }
}
