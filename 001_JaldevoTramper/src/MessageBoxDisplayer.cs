/*
 * Shows message and caption in a plain message box; source is ignored.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class MessageBoxDisplayer
{
	public static void Show(string message, string caption, string source)
	{
		MessageBox.Show(message, caption);
	}
}
