/*
 * Declares the job portal tab's view model, adding nothing to PortalTabVM.
 */
namespace Jaldevo.Tramper.Windows.Job
{
    public class JobTabVM : PortalTabVM
    {
    }
}
