using System.Windows;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AddressListControl
    {
        public void HideEditor() => ceCountry.ClosePopup();

        public UIElement GetFocusedElement() => FocusedAddress == null ? null : FirstUIElement;
    }
}
