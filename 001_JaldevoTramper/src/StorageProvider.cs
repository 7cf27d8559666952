/*
 * Opens the isolated store scoped to the current user and to the calling assembly's identity.
 */
using System.IO.IsolatedStorage;

namespace Jaldevo.Tramper;

public static class StorageProvider
{
	public static IsolatedStorageFile Get()
	{
		return IsolatedStorageFile.GetUserStoreForAssembly();
	}
}
