/*
 * Activates the app's main window if there is one; otherwise does nothing.
 */
namespace Jaldevo.Tramper;

public static class AppActivator
{
	public static void Activate(App app)
	{
		app.MainWindow?.Activate();
	}
}
