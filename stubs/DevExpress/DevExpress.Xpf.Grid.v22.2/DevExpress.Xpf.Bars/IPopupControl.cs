// Stand-in for DevExpress IPopupControl: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public interface IPopupControl
    {
        void ShowPopup(UIElement control);
        void ClosePopup();
        bool IsPopupOpen { get; }
    }
}
