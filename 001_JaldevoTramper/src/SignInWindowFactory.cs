/*
 * Creates a new SignInWindow on every call; nothing is cached or shown here.
 */
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class SignInWindowFactory
{
	public static SignInWindow Create()
	{
		return new SignInWindow();
	}
}
