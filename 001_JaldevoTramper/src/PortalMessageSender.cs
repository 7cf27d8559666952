/*
 * Shows the message in a dialog owned by the window, as a warning if isWarning is true and as
 * information if not, then returns an already completed task.
 */
using System.Threading.Tasks;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class PortalMessageSender
{
	public static Task Send(PortalWindow window, string message, bool isWarning)
	{
		MessageDialogService.Show(message, window, isWarning ? MessageDialogType.Warning : MessageDialogType.Information);
		return Task.CompletedTask;
	}
}
