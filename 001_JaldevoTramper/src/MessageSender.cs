using System.Collections;

namespace Jaldevo.Tramper;

public static class MessageSender
{
	public static void Send(IDictionary context, string key, object value)
	{
		context[key] = value;
	}
}
