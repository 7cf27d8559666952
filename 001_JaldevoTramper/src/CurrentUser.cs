using System;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper;

public class CurrentUser
{
	public event EventHandler<string> MessageReceived;

	/// <summary>
	/// The signed-in user.
	/// </summary>
	public static LoginUser Get() => LoginUser.Current;
}
