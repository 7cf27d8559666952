/*
 * Subscribes the handler to MessageReceived; calling twice makes it run twice per message.
 */
using System;

namespace Jaldevo.Tramper;

public static class MessageReceivedBinder
{
	public static void Bind(CurrentUser user, EventHandler<string> handler)
	{
		user.MessageReceived += handler;
	}
}
