/*
 * Hands out one shared ServiceHttpClient, created once when this class is first used.
 */
namespace Jaldevo.Tramper;

public static class HttpClientProvider
{
	private static readonly ServiceHttpClient s_client = new();

	public static ServiceHttpClient Get()
	{
		return s_client;
	}
}
