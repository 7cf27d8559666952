/*
 * Offers a static Reset call that takes an isolated storage file and returns nothing.
 */
using System.IO.IsolatedStorage;

namespace Jaldevo.Tramper;

public static class StorageResetter
{
	public static void Reset(IsolatedStorageFile storage)
	{
	}
}
