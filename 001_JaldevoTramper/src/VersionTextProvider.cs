/*
 * Returns WinForms Application.ProductVersion, which is read from the entry assembly's version
 * attributes.
 */
namespace Jaldevo.Tramper;

public static class VersionTextProvider
{
	public static string Get()
	{
		return System.Windows.Forms.Application.ProductVersion;
	}
}
