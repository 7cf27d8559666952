/*
 * Returns the primary screen height from SystemParameters, in WPF device-independent units rather
 * than physical pixels.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class SecondaryMetricReader
{
	public static double Read()
	{
		return SystemParameters.PrimaryScreenHeight;
	}
}
