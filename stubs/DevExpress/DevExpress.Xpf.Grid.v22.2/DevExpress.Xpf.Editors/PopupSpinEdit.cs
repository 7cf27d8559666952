// Stand-in for DevExpress PopupSpinEdit: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Editors
{
    public class PopupSpinEdit : SpinEdit
    {
        public event EventHandler CustomPopupValueToEditValue;
    }
}
