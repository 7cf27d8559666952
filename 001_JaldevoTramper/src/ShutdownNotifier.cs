/*
 * Offers a static Notify call that takes a WPF Window and returns nothing.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class ShutdownNotifier
{
	public static void Notify(Window target)
	{
	}
}
