/*
 * Decrypts DPAPI data for the current Windows user with the given entropy. An empty array is
 * returned as the same instance. Data protected under another user or with different entropy fails
 * with a CryptographicException.
 */
using System.Security.Cryptography;

namespace Jaldevo.Tramper;

public static class ValueDecryptor
{
	public static byte[] Decrypt(byte[] data, byte[] entropy)
	{
		if (data.Length == 0)
		{
			return data;
		}

		return ProtectedData.Unprotect(data, entropy, DataProtectionScope.CurrentUser);
	}
}
