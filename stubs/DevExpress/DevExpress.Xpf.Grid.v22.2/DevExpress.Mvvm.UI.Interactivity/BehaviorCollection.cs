// Stand-in for DevExpress BehaviorCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Mvvm.UI.Interactivity
{
    public class BehaviorCollection : ObservableCollection<Behavior>
    {
    }
}
