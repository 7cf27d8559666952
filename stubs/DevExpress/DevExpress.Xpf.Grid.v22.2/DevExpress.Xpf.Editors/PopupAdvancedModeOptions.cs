// Stand-in for DevExpress PopupAdvancedModeOptions: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Editors
{
    [Flags]
    public enum PopupAdvancedModeOptions
    {
        None = 0,
        CloseOnLostFocus = 1,
        LightDismissActive = 2,
        LightDismissMouseOver = 4,
        PreservePopupAppearance = 8,
        QualifyCloseOnFlickGesture = 16,
        ResizingDisabled = 32,
    }
}
