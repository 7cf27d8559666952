/*
 * Closes the given window by calling its own Close method.
 */
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class PortalWindowCloser
{
	public static void Close(PortalWindow window)
	{
		window.Close();
	}
}
