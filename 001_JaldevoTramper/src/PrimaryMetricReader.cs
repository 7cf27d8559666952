/*
 * Returns the primary screen's width in device-independent units, so 1920 pixels at 150% scaling
 * gives 1280.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class PrimaryMetricReader
{
	public static double Read()
	{
		return SystemParameters.PrimaryScreenWidth;
	}
}
