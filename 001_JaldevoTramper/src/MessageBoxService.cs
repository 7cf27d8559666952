using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper;

public static class MessageBoxService
{
	public static void Show(string message, Window owner, MessageDialogType type) => MessageDialogService.Show(message, owner, type);

	/// <summary>
	/// Shows the error text over the window.
	/// </summary>
	public static void ShowError(Window owner, string message) => MessageDialogService.Show(message, owner, MessageDialogType.Error);
}
