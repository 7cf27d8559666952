// Stand-in for DevExpress Behavior: holds values and raises events only.
using System.Windows.Media.Animation;

namespace DevExpress.Mvvm.UI.Interactivity
{
    public abstract class Behavior : Animatable
    {
    }
}
