/*
 * Returns the assembly that contains this provider's code.
 */
using System.Reflection;

namespace Jaldevo.Tramper;

public static class ResourceKeyProvider
{
	public static Assembly Get()
	{
		return Assembly.GetExecutingAssembly();
	}
}
