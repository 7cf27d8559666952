/*
 * Copies the given value into the sign-in window's DoAutoSignInOnShow flag.
 */
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper;

public static class ModalFlagSetter
{
	public static void Set(SignInWindow window, bool value)
	{
		window.DoAutoSignInOnShow = value;
	}
}
