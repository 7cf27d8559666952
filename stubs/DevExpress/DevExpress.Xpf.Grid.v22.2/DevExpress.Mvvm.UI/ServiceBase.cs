// Stand-in for DevExpress ServiceBase: holds values and raises events only.
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
    public abstract class ServiceBase : Behavior
    {
    }
}
