// Stand-in for DevExpress EditorPopupBase: holds values and raises events only.
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Editors.Popups
{
    public class EditorPopupBase : Popup
    {
        public object PopupElement => Child;
    }
}
