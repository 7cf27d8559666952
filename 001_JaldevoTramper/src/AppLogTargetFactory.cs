/*
 * Creates a product-named folder under local application data and returns a trace listener that
 * writes a product-named .log file there.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Jaldevo.Tramper;

public static class AppLogTargetFactory
{
	public static TraceListener Create(App app)
	{
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProductNameProvider.Get());
		Directory.CreateDirectory(folder);
		return new TextWriterTraceListener(Path.Combine(folder, ProductNameProvider.Get() + ".log"));
	}
}
