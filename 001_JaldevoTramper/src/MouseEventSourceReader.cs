/*
 * Returns the routed event's Source, the element reported as raising it.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class MouseEventSourceReader
{
	public static object Read(RoutedEventArgs e)
	{
		return e.Source;
	}
}
