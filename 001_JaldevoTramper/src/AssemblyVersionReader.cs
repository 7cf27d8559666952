/*
 * Reads the Version held in an AssemblyName, which can be null when unset.
 */
using System;
using System.Reflection;

namespace Jaldevo.Tramper;

public static class AssemblyVersionReader
{
	public static Version Read(AssemblyName assemblyName)
	{
		return assemblyName.Version;
	}
}
