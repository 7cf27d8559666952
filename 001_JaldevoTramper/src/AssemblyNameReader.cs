/*
 * Returns the AssemblyName of the given assembly through Assembly.GetName.
 */
using System.Reflection;

namespace Jaldevo.Tramper;

public static class AssemblyNameReader
{
	public static AssemblyName GetName(Assembly assembly)
	{
		return assembly.GetName();
	}
}
