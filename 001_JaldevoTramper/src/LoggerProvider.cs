/*
 * One TraceSource named by ProductNameProvider.Get(), created once and shared by every caller.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class LoggerProvider
{
	private static readonly TraceSource s_source = new(ProductNameProvider.Get());

	public static TraceSource Get()
	{
		return s_source;
	}
}
