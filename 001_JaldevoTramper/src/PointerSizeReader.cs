/*
 * Returns IntPtr.Size: 4 in a 32-bit process and 8 in a 64-bit one.
 */
using System;

namespace Jaldevo.Tramper;

public static class PointerSizeReader
{
	public static int Read()
	{
		return IntPtr.Size;
	}
}
