using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Account
{
	public static class DialogUtil
	{
		/// <summary>
		/// Whether the user answered Yes to the question.
		/// </summary>
		public static bool Confirm(Window owner, string message) => BaseWindow.ShowQuestion(owner, message);

		public static void Warning(Window owner, string message) => BaseWindow.ShowWarning(owner, message);
	}
}
