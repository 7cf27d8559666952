/*
 * Returns the Minor component of a System.Version, so 2.5.1 gives 5; a null version throws.
 */
using System;

namespace Jaldevo.Tramper;

public static class VersionMinorReader
{
	public static int Read(Version version)
	{
		return version.Minor;
	}
}
