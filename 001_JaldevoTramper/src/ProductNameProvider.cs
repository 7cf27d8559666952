/*
 * Returns the product name that Windows Forms reads from the application's assembly metadata.
 */
namespace Jaldevo.Tramper;

public static class ProductNameProvider
{
	public static string Get()
	{
		return System.Windows.Forms.Application.ProductName;
	}
}
