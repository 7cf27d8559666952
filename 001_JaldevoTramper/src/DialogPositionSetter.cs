/*
 * Assigns the owner window to the dialog, so WPF keeps the dialog above that owner.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class DialogPositionSetter
{
	public static void SetOwner(Window dialog, Window owner)
	{
		dialog.Owner = owner;
	}
}
