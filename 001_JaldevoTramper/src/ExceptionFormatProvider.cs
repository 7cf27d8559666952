/*
 * Get returns the exception's own Data dictionary, so entries written to it show on the exception.
 */
using System;
using System.Collections;

namespace Jaldevo.Tramper;

public static class ExceptionFormatProvider
{
	public static IDictionary Get(Exception exception)
	{
		return exception.Data;
	}
}
