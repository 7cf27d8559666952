/*
 * Reads eight bytes from startIndex as one double, in the machine's byte order.
 */
using System;

namespace Jaldevo.Tramper;

public static class BytesToDoubleConverter
{
	public static double Convert(byte[] value, int startIndex)
	{
		return BitConverter.ToDouble(value, startIndex);
	}
}
