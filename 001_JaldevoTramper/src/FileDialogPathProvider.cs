/*
 * Get returns the first open PortalWindow in Application.Current.Windows, or null when none is
 * open.
 */
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class FileDialogPathProvider
{
	public static PortalWindow Get()
	{
		return Application.Current.Windows.OfType<PortalWindow>().FirstOrDefault();
	}
}
