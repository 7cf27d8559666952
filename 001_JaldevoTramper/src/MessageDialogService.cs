/*
 * Shows a message box with only an OK button and an empty caption. The dialog type chooses the
 * icon, and the box is owned by the given window when one is passed.
 */
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper;

public static class MessageDialogService
{
	public static void Show(string message, Window owner, MessageDialogType type)
	{
		// Any type not listed falls to MessageBoxImage.None, so no icon is shown.
		MessageBoxImage image = type switch
		{
			MessageDialogType.Information => MessageBoxImage.Information,
			MessageDialogType.Question => MessageBoxImage.Question,
			MessageDialogType.Warning => MessageBoxImage.Warning,
			MessageDialogType.Error => MessageBoxImage.Error,
			_ => MessageBoxImage.None,
		};

		// A null owner uses the overload without one, so the box has no parent window.
		if (owner == null)
		{
			MessageBox.Show(message, string.Empty, MessageBoxButton.OK, image);
			return;
		}

		MessageBox.Show(owner, message, string.Empty, MessageBoxButton.OK, image);
	}
}
