/*
 * Returns the Major component of a System.Version, so 2.5.1 gives 2; a null version throws.
 */
using System;

namespace Jaldevo.Tramper;

public static class VersionMajorReader
{
	public static int Read(Version version)
	{
		return version.Major;
	}
}
