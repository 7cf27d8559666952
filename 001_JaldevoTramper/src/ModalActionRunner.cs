using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper;

public static class ModalActionRunner
{
	/// <summary>
	/// Runs the action with the wait cursor shown over the window.
	/// </summary>
	public static void Run(Window owner, Action action, object state)
	{
		Mouse.OverrideCursor = Cursors.Wait;
		try
		{
			action();
		}
		finally
		{
			Mouse.OverrideCursor = null;
		}
	}
}
