using System.Windows.Input;

namespace Jaldevo.Controls.Extension
{
    public static class KeyEventArgsExtensions
    {
        /// <summary>
        /// True while Ctrl, Alt or Shift is held with the key.
        /// </summary>
        public static bool IsModifierPressed(this KeyEventArgs e) =>
            (e.KeyboardDevice.Modifiers & (ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift)) != ModifierKeys.None;
    }
}
