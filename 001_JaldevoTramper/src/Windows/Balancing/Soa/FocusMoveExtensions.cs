using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
	public static class FocusMoveExtensions
	{
		/// <summary>
		/// On Tab, moves the focus to <paramref name="next" />, on Shift+Tab to <paramref name="previous" />, and handles the key;
		/// other keys pass.
		/// </summary>
		public static void MoveFocus(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
		{
			if (e.Key != Key.Tab)
			{
				return;
			}

			var target = (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
			target?.Focus();
			e.Handled = true;
		}

		/// <summary>
		/// On Tab, runs <paramref name="next" />, on Shift+Tab <paramref name="previous" />, and handles the key; other keys pass.
		/// </summary>
		public static void MoveFocus(this UIElement element, KeyEventArgs e, System.Action previous, System.Action next)
		{
			if (e.Key != Key.Tab)
			{
				return;
			}

			var action = (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
			action?.Invoke();
			e.Handled = true;
		}
	}
}
