/*
 * Returns the Properties dictionary shared across the running WPF Application.
 */
using System.Collections;
using System.Windows;

namespace Jaldevo.Tramper;

public static class AppContextProvider
{
	public static IDictionary Get()
	{
		return Application.Current.Properties;
	}
}
