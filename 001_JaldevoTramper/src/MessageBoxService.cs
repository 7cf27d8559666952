using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper;

public static class MessageBoxService
{
	public static void Show(string message, Window owner, MessageDialogType type) => MessageDialogService.Show(message, owner, type);
}
