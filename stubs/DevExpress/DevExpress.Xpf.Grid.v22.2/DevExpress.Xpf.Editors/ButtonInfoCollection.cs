// Stand-in for DevExpress ButtonInfoCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Editors
{
    public class ButtonInfoCollection : ObservableCollection<ButtonInfoBase>
    {
    }
}
