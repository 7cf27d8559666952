using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Hands the keyboard focus between the sections of an estimation sheet.
    /// </summary>
    internal static class SectionFocusExtensions
    {
        /// <summary>
        /// Lets the keyboard reach the items of the section, or keeps it out.
        /// </summary>
        internal static void SetCanFocusItems(this UserControl section, bool canFocus) =>
            KeyboardNavigation.SetTabNavigation(section, canFocus ? KeyboardNavigationMode.Continue : KeyboardNavigationMode.None);

        /// <summary>
        /// Resets the section's focus state.
        /// </summary>
        internal static void InitFocus(this UserControl section, bool canFocus) => section.SetCanFocusItems(canFocus);

        /// <summary>
        /// Moves the focus into the section on the key that left the section before it.
        /// </summary>
        internal static void StartFocus(this UserControl section, KeyEventArgs e)
        {
            section.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
            if (e != null)
                e.Handled = true;
        }

        internal static void ActiveFocus(this UserControl section, KeyEventArgs e) => section.StartFocus(e);

        /// <summary>
        /// The way a key moves between sections: up with Shift held, else down.
        /// </summary>
        internal static EstimationAddRowDirection GetContainerDirection(this KeyEventArgs e) =>
            (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift ? EstimationAddRowDirection.Up : EstimationAddRowDirection.Down;
    }
}
