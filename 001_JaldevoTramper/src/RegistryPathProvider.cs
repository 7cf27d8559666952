/*
 * Builds the relative registry path Software\company\product from the running application's
 * CompanyName and ProductName.
 */
using System.IO;

namespace Jaldevo.Tramper;

public static class RegistryPathProvider
{
	public static string GetPath()
	{
		return Path.Combine("Software", System.Windows.Forms.Application.CompanyName, System.Windows.Forms.Application.ProductName);
	}
}
