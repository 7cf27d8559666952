/*
 * Hands the given argument array, unchanged, to the window's HandleMessage.
 */
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class PortalArgumentsSender
{
	public static void Send(PortalWindow window, string[] args)
	{
		window.HandleMessage(args);
	}
}
