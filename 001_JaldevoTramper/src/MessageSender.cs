using System;
using System.Collections;

namespace Jaldevo.Tramper;

public static class MessageSender
{
	public static void Send(IDictionary context, string key, object value)
	{
		context[key] = value;
		// The portal reads the start values from the application domain's data.
		AppDomain.CurrentDomain.SetData(key, value);
	}
}
