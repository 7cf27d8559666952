using Jaldevo.Types;

namespace Jaldevo.Tramper.Types;

public static class PortExtensions
{
	/// <summary>
	/// Whether the port is the monitoring port of an operation. A port of the port list is not.
	/// </summary>
	public static bool IsMonitoring(this Port port)
	{
		return false;
	}
}
