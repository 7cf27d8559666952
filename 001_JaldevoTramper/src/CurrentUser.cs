using System;

namespace Jaldevo.Tramper;

public class CurrentUser
{
	public event EventHandler<string> MessageReceived;
}
