/*
 * Returns the type's namespace-qualified name, which is null for generic type parameters and some
 * open generic types.
 */
using System;

namespace Jaldevo.Tramper;

public static class TypeNameReader
{
	public static string Read(Type type)
	{
		return type.FullName;
	}
}
