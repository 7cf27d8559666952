/*
 * Closes a window and does nothing when the window is null.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class WindowCloser
{
	public static void Close(Window window)
	{
		window?.Close();
	}
}
