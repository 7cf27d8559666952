using System;

namespace Jaldevo.Tramper;

public static class ExceptionFactory2
{
	public static Exception Create()
	{
		return new NotSupportedException();
	}
}
