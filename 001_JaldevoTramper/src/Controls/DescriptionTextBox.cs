/*
 * A borderless, wrapping, multi-line text box for descriptions, capped at 950 pixels wide and
 * top-aligned, with its maximum height bound to a shared appearance setting.
 */
using System.Windows;
using Jaldevo.Tramper.Extensions;

namespace Jaldevo.Tramper.Controls
{
    public class DescriptionTextBox : System.Windows.Controls.TextBox
    {
        public DescriptionTextBox()
        {
            Margin = new Thickness(0, 4, 0, 4);
            Padding = new Thickness(2);
            BorderThickness = new Thickness(0);
            AcceptsReturn = true;
            TextWrapping = TextWrapping.Wrap;
            VerticalScrollBarVisibility = Extension.ScrollbarVisibility;
            MaxWidth = 950;
            VerticalContentAlignment = VerticalAlignment.Top;
            HorizontalAlignment = HorizontalAlignment.Left;
            // MaxHeight comes from the binding named in AppearanceSettings, so the cap follows
            // that setting instead of a fixed number.
            SetBinding(MaxHeightProperty, AppearanceSettings.TriggererHeightPropertyChangedBindingString);
        }
    }
}
