/*
 * Bind subscribes handler to ErrorReceived. Two calls subscribe it twice, and it then runs twice
 * per event.
 */
using System;

namespace Jaldevo.Tramper;

public static class ErrorReceivedBinder
{
	public static void Bind(ServiceHttpClient client, EventHandler<string> handler)
	{
		client.ErrorReceived += handler;
	}
}
