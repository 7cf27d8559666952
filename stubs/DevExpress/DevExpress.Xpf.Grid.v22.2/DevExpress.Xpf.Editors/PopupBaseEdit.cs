// Stand-in for DevExpress PopupBaseEdit: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class PopupBaseEdit : ButtonEdit
    {
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(
            nameof(IsPopupOpen), typeof(bool), typeof(PopupBaseEdit), new PropertyMetadata(false));

        public bool IsPopupOpen
        {
            get => (bool)GetValue(IsPopupOpenProperty);
            set => SetValue(IsPopupOpenProperty, value);
        }

        public void ShowPopup() => IsPopupOpen = true;

        public void ClosePopup() => IsPopupOpen = false;
    }
}
