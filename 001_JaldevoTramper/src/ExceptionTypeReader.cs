/*
 * Read returns the runtime type, so a derived exception reports the derived type.
 */
using System;

namespace Jaldevo.Tramper;

public static class ExceptionTypeReader
{
	public static Type Read(Exception exception)
	{
		return exception.GetType();
	}
}
