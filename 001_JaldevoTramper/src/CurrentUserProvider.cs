/*
 * Get always returns the same CurrentUser instance, created once for the process.
 */
namespace Jaldevo.Tramper;

public static class CurrentUserProvider
{
	private static readonly CurrentUser s_user = new();

	public static CurrentUser Get()
	{
		return s_user;
	}
}
