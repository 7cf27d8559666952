/*
 * Returns the main window's DataContext, or null when there is no main window.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class ViewModelProvider
{
	public static object GetViewModel()
	{
		return Application.Current.MainWindow?.DataContext;
	}
}
