/*
 * Returns the running application's MainWindow, which can be null before a main window is set.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class ShutdownTargetProvider
{
	public static Window Get()
	{
		return Application.Current.MainWindow;
	}
}
