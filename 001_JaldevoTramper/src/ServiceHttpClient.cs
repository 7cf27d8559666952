/*
 * Exposes an ErrorReceived event whose handlers receive the sender and a string message.
 */
using System;

namespace Jaldevo.Tramper;

public class ServiceHttpClient
{
	public event EventHandler<string> ErrorReceived;
}
